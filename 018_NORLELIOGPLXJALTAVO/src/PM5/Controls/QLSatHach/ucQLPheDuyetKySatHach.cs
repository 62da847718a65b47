/*
 * Runs a three-level selection screen over SQL Server and issues or cancels a decision for one
 * CSDT within one KySH. btnTimKiem fills dgvsKySH. Each rebinding raises the next grid's
 * SelectionChanged, so the cascade runs dgvsKySH → BindCSDT → dgvsCSDT_SelectionChanged →
 * TimKiemDSHocVien → dgvsDSThiSinh_SelectionChanged, which loads one row's details and photo.
 * UpdateButtonStatus recomputes every action button from the selected CSDT row and the loaded
 * rows, so it runs after each reload. Actions work on the first selected rows of these grids:
 * approve or reject, issue or update the decision and start a background upload, cancel the
 * decision, and print two Crystal Reports.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using FreeImageAPI;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.BO.JALTAVO.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.CRLTool.DAL;
using NORLELIO.GPLX.CSDT.PM1;
using System.Linq;
using NORLELIO.GPLX.JALTAVO.PM5.Forms.QLSatHach;
using Lormetec.Gplx.Dvcm4.BO;
using System.Threading;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach
{
    public partial class ucQLPheDuyetKySatHach : System.Windows.Forms.UserControl
    {
        #region Variables
        // Lay ConnectionString ...
        private string ConnectionString = string.Empty;
        #endregion Variables

        #region Methods

        #region Khoi tao

        /// <summary>
        /// InitializeComponent must run first, because the grid and picker fields used below are
        /// created there.
        /// </summary>
        public ucQLPheDuyetKySatHach()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            // With auto-generation off, only the designer columns appear; they match result fields
            // by DataPropertyName, and any other field the procedures return is ignored.
            dgvsKySH.AutoGenerateColumns = false;
            dgvsCSDT.AutoGenerateColumns = false;
            dgvsDSThiSinh.AutoGenerateColumns = false;
            // The connection string is read once and reused by every query and command in this
            // control.
            ConnectionString = Common.GetConnectionString();
            // Only the start date gets a default; dtpNgaySHDen keeps its designer value.
            dtpNgaySHTu.Value = DateTime.Today;
        }

        #endregion Khoi tao

        #region CRUD

        /// <summary>
        /// Searches KySH rows with usp_PM5_QLPheDuyetKySH_DSKySH using the trimmed TTSH text and
        /// two optional dates, then binds the result to dgvsKySH.
        /// </summary>
        private void btnTimKiem_Click(object sender, EventArgs e)
        {
            SqlConnection myConnection = null;
            try
            {
                Cursor = Cursors.WaitCursor;

                myConnection = new SqlConnection(ConnectionString);
                myConnection.Open();

                SqlCommand myCommand = new SqlCommand("usp_PM5_QLPheDuyetKySH_DSKySH", myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@p_TTSH", this.txtTTSH.Text.Trim());
                // Each date is sent as eight digits (year, month, day) with no separators. A
                // picker whose GetDateTimeNullableValue is null sends an empty string, and the
                // procedure then decides how to treat that bound.
                myCommand.Parameters.AddWithValue("@p_NgaySHTu",
                    dtpNgaySHTu.GetDateTimeNullableValue() == null ? string.Empty : dtpNgaySHTu.Value.ToString("yyyyMMdd"));
                myCommand.Parameters.AddWithValue("@p_NgaySHDen", 
                    dtpNgaySHDen.GetDateTimeNullableValue() == null ? string.Empty : dtpNgaySHDen.Value.ToString("yyyyMMdd"));

                SqlDataAdapter myAdap = new SqlDataAdapter(myCommand);
                DataTable myTable = new DataTable();
                myAdap.Fill(myTable);
                // Rebinding dgvsKySH raises its SelectionChanged, which calls BindCSDT, so the
                // lower grids reload from the new first selection.
                dgvsKySH.DataSource = myTable;
            }
            catch (Exception ex)
            {
                // Any failure while opening, executing or filling shows the full exception text.
                // The grid keeps its previous data.
                Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                // Closing in finally releases the connection on both the success and the error
                // path, and the cursor is always reset.
                if (myConnection != null && myConnection.State != ConnectionState.Closed)
                {
                    myConnection.Close();
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the CSDT rows for the selected KySH row through usp_PM5_QLPheDuyetKySH_DSCSDT,
        /// then refreshes the buttons. With no selected KySH row it clears both lower grids
        /// instead. It is called on KySH selection, after a decision is saved and after a decision
        /// is cancelled.
        /// </summary>
        private void BindCSDT()
        {
            if (dgvsKySH.SelectedRows.Count > 0)
            {
                SqlConnection myConnection = null;
                try
                {
                    Cursor = Cursors.WaitCursor;

                    myConnection = new SqlConnection(ConnectionString);
                    myConnection.Open();

                    SqlCommand myCommand = new SqlCommand("usp_PM5_QLPheDuyetKySH_DSCSDT", myConnection);
                    myCommand.CommandType = CommandType.StoredProcedure;
                    // dgvsKySH has MultiSelect off, so SelectedRows[0] is the only selected row.
                    myCommand.Parameters.AddWithValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());

                    SqlDataAdapter myAdap = new SqlDataAdapter(myCommand);
                    DataTable myTable = new DataTable();
                    myAdap.Fill(myTable);
                    // Binding raises dgvsCSDT_SelectionChanged, which loads the rows of
                    // dgvsDSThiSinh. UpdateButtonStatus then runs against the newly bound data.
                    dgvsCSDT.DataSource = myTable;

                    UpdateButtonStatus();
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (myConnection != null && myConnection.State != ConnectionState.Closed)
                    {
                        myConnection.Close();
                    }
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                try
                {
                    // The empty catch keeps an error during clearing from reaching the user.
                    dgvsCSDT.DataSource = null;
                    dgvsDSThiSinh.DataSource = null;
                }
                catch { }
            }
        }

        /// <summary>
        /// Wraps BindCSDT so that an error escaping it shows only the exception message in a plain
        /// message box.
        /// </summary>
        private void dgvsKySH_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                BindCSDT();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reloads dgvsDSThiSinh for the selected KySH and CSDT pair through
        /// usp_PM5_QLPheDuyetKySH_DSThiSinh. Both grids need a selection; otherwise the grid is
        /// cleared. It runs after CSDT selection, after Approve and after the edit dialog closes.
        /// </summary>
        private void TimKiemDSHocVien()
        {
            if (dgvsKySH.SelectedRows.Count > 0 && dgvsCSDT.SelectedRows.Count > 0)
            {
                SqlConnection myConnection = null;
                try
                {
                    Cursor = Cursors.WaitCursor;

                    myConnection = new SqlConnection(ConnectionString);
                    myConnection.Open();

                    SqlCommand myCommand = new SqlCommand("usp_PM5_QLPheDuyetKySH_DSThiSinh", myConnection);
                    myCommand.CommandType = CommandType.StoredProcedure;
                    myCommand.Parameters.AddWithValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                    myCommand.Parameters.AddWithValue("@p_MaCSDT", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());

                    SqlDataAdapter myAdap = new SqlDataAdapter(myCommand);
                    DataTable myTable = new DataTable();
                    myAdap.Fill(myTable);
                    dgvsDSThiSinh.DataSource = myTable;

                    // Runs after binding, so the buttons see the new rows and their TT_XuLy
                    // values.
                    UpdateButtonStatus();
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                }
                finally
                {
                    if (myConnection != null && myConnection.State != ConnectionState.Closed)
                    {
                        myConnection.Close();
                    }
                    Cursor = Cursors.Default;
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
        }

        /// <summary>
        /// Copies the decision fields of the single selected CSDT row into the bottom panel, then
        /// loads its rows. With zero or several selected rows it only clears dgvsDSThiSinh.
        /// </summary>
        private void dgvsCSDT_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvsCSDT.SelectedRows.Count == 1)
            {
                // A DBNull cell gives an empty string, so a CSDT row without a decision leaves
                // txtSoQD empty.
                txtSoQD.Text = dgvsCSDT.SelectedRows[0].Cells["SoQDTT"].Value.ToString();

                // An empty NgayQDTT sets the picker to DateTime.MinValue. A non-empty value is
                // parsed with Convert.ToDateTime under the current culture.
                string NgayQDTT = dgvsCSDT.SelectedRows[0].Cells["NgayQDTT"].Value.ToString();
                if (!string.IsNullOrEmpty(NgayQDTT))
                {
                    dtpNgayQD.Value = Convert.ToDateTime(NgayQDTT);
                }
                else
                    dtpNgayQD.Value = DateTime.MinValue;

                // An empty NgayTT falls back to the KySH date from GetNgaySathach. Any parse error
                // is swallowed, and dtpNgayTT keeps its previous value.
                try
                {
                    string NgayTT = dgvsCSDT.SelectedRows[0].Cells["NgayTT"].Value.ToString();
                    if (!string.IsNullOrEmpty(NgayTT))
                    {
                        dtpNgayTT.Value = Convert.ToDateTime(NgayTT);
                    }
                    else
                        dtpNgayTT.Value = GetNgaySathach();
                }
                catch { }

                string soTSDatSH = dgvsCSDT.SelectedRows[0].Cells["SoTSDatSH"].Value.ToString();
                if (!string.IsNullOrEmpty(soTSDatSH))
                {
                    int iSoTS_Dat = int.Parse(soTSDatSH);
                    // This is only a warning; loading still happens. A count of 1001 shows the
                    // message, and exactly 1000 does not.
                    if (iSoTS_Dat > 1000)
                    {
                        Utils.ShowMessageBox(Utils.MessType.CANTCONTINUE, "Số học viên đạt SH của CSĐT/ Trường hợp cấp đổi, cấp lại phải thi sát hạch này rất lớn (" + iSoTS_Dat.ToString() + "), vui lòng chờ để hệ thống tải dữ liệu");
                    }
                }

                // Loads the rows for the new CSDT selection; that call also refreshes the buttons.
                TimKiemDSHocVien();
            }
            else
            {
                try
                {
                    dgvsDSThiSinh.DataSource = null;
                }
                catch { }
            }
        }

        /// <summary>
        /// With exactly one selected row, fetches details through usp_PM5_ThongTinHocVien keyed by
        /// MaDK and SoHoSo and fills the read-only boxes and the photo. Otherwise it clears them.
        /// Both paths end in UpdateButtonStatus, except when an error returns early.
        /// </summary>
        private void dgvsDSThiSinh_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvsDSThiSinh.SelectedRows.Count == 1)
            {
                try
                {
                    string MaDK = dgvsDSThiSinh.SelectedRows[0].Cells["MaDK"].Value.ToString();
                    string SoHoSo = dgvsDSThiSinh.SelectedRows[0].Cells["SoHoSo"].Value.ToString();

                    LinqHelper<GPLX_JALTAVODataContext> LinqGPLX = new LinqHelper<GPLX_JALTAVODataContext>(ConnectionString);
                    var info = LinqGPLX.DataContext.usp_PM5_ThongTinHocVien(MaDK, SoHoSo).ToList();
                    // When the procedure returns no rows, the boxes keep the previous values, yet
                    // btnChiTiet is still enabled below.
                    if (info.Count > 0)
                    {
                        var r = info.First();
                        txtHoVaTen.Text = r.HoVaTen;
                        txtMaDK.Text = r.MaDK;
                        txtSoHoSo.Text = r.SoHoSo;

                        Cursor = Cursors.WaitCursor;

                        try
                        {
                            // The whole image file at DuongDanAnh is read into memory, decoded
                            // with FreeImageBitmap and converted to a Bitmap.
                            MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(r.DuongDanAnh));
                            pbAnhChanDung.Image = FreeImageBitmap.FromStream(memoryStream).ToBitmap();
                            pbAnhChanDung.SizeMode = PictureBoxSizeMode.StretchImage;
                        }
                        catch (Exception)
                        {
                            // A null path, a missing file or an undecodable image shows the
                            // PictureBox ErrorImage, centred rather than stretched.
                            pbAnhChanDung.Image = pbAnhChanDung.ErrorImage;
                            pbAnhChanDung.SizeMode = PictureBoxSizeMode.CenterImage;
                        }

                        Cursor = Cursors.Default;

                        #region Ngay sinh

                        // NgaySinh is digit text ordered year first. Length 4 is shown as is.
                        // Length 6 "123456" becomes "56/1234". Length 8 "12345678" becomes
                        // "78/56/1234". Any other length leaves the previous text in the box.
                        switch (r.NgaySinh.Length)
                        {
                            case 4: //Chi co nam
                                txtNgaySinh.Text = r.NgaySinh;
                                break;
                            case 6: //Neu chi co thang + nam
                                txtNgaySinh.Text = r.NgaySinh.Substring(4, 2) + "/" + r.NgaySinh.Substring(0, 4);
                                break;
                            case 8: //Neu co day du
                                txtNgaySinh.Text = r.NgaySinh.Length == 4 ? r.NgaySinh :
                                                    r.NgaySinh.Substring(6, 2) + "/" + r.NgaySinh.Substring(4, 2) + "/" + r.NgaySinh.Substring(0, 4);
                                break;
                        }


                        #endregion Ngay sinh

                        txtSoCMT.Text = r.SoCMT;
                        txtGioiTinh.Text = r.GioiTinh;
                        txtQuocTich.Text = r.TenVN;
                        txtNoiCT.Text = r.NoiCT;
                        txtHangGPLX.Text = r.HangGPLX;
                        txtSBD.Text = r.SoBD;
                        // A null LanSH shows an empty box rather than text.
                        txtLanSH.Text = !r.LanSH.HasValue ? "" : r.LanSH.ToString();
                        txtTHCap.Text = r.TenHTCap;

                    }

                    btnChiTiet.Enabled = true;
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                    return;
                }
            }
            else
            {
                // Every child of grbDSThiSinh whose Name contains "txt" is cleared. The grid,
                // labels and buttons are untouched, so a new box is cleared here only if its name
                // follows that pattern.
                foreach (var ctl in grbDSThiSinh.Controls)
                {
                    if (((Control)ctl).Name.Contains("txt"))
                    {
                        ((Control)ctl).Text = "";
                    }
                }
                // Sets the photo to null so a previous row's picture does not remain.
                pbAnhChanDung.Image = null;
                btnChiTiet.Enabled = false;
            }

            UpdateButtonStatus();
        }

        /// <summary>
        /// The log4net logger is named after the declaring class. The decision-saving and upload
        /// paths write errors to it.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Opens frmThongTinChiTiet modally. It uses the MaDK and SoHoSo last written to the text
        /// boxes, so it shows whichever row was last loaded by the selection handler.
        /// </summary>
        private void ShowDetailInfo()
        {
            frmThongTinChiTiet f = new frmThongTinChiTiet(txtMaDK.Text.Trim(), txtSoHoSo.Text.Trim());
            f.ShowDialog();
        }

        private void btnChiTiet_Click(object sender, EventArgs e)
        {
            ShowDetailInfo();
        }

        private void dgvsDSThiSinh_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex >= 0 excludes the column header, and only the left button opens details.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex >= 0)
            {
                ShowDetailInfo();
            }
        }

        /// <summary>
        /// Sets every action button from the single selected CSDT row. There are three cases: a
        /// decision exists (SoQDTT and NgayQDTT both non-empty), no decision exists, or no single
        /// CSDT row is selected. A positive SinhSo then overrides the first two cases. Any
        /// exception shows the error text and leaves the buttons part-way updated.
        /// </summary>
        private void UpdateButtonStatus()
        {
            try
            {
                if (dgvsCSDT.SelectedRows.Count == 1)
                {
                    string SoQDTT = "";
                    string NgayQDTT = "";
                    try
                    {
                        // A missing column or a null cell leaves the strings empty, which is
                        // treated as "no decision yet".
                        SoQDTT = dgvsCSDT.SelectedRows[0].Cells["SoQDTT"].Value.ToString();
                        NgayQDTT = dgvsCSDT.SelectedRows[0].Cells["NgayQDTT"].Value.ToString();
                    }
                    catch { }
                    if (!string.IsNullOrEmpty(SoQDTT) && !string.IsNullOrEmpty(NgayQDTT))
                    {
                        //Neu CSDT nay da ra quyet dinh thi add them
                        btnPheDuyet.Enabled = false;
                        btnSuaThongTin.Enabled = false;
                        btnTuChoi.Enabled = false;

                        // Once a decision exists, per-row approval is locked, and btnPheDuyetKySH
                        // becomes an update of the existing decision.
                        btnPheDuyetKySH.Enabled = true;
                        btnHuyQD.Enabled = true;

                        // btnPheDuyetKySH_Click checks this caption to skip its confirmation, so
                        // the caption text here and the check there must stay in step.
                        btnPheDuyetKySH.Text = "Cập &nhật QĐ";
                        toolTip1.SetToolTip(btnPheDuyetKySH, "Cập nhật số, ngày Quyết định công nhận trúng tuyển");

                        btnInDS.Enabled = true;
                        btnInQD.Enabled = true;
                    }
                    else
                    {
                        // Approve, reject and print-decision need at least one loaded row,
                        // whatever the selection.
                        if (dgvsDSThiSinh.Rows.Count > 0)
                        {
                            btnPheDuyet.Enabled = true;
                            // Editing is allowed only for exactly one selected row whose TT_XuLy
                            // text equals "42".
                            if (dgvsDSThiSinh.SelectedRows.Count == 1 &&
                                dgvsDSThiSinh.SelectedRows[0].Cells["TT_XuLy"].Value.ToString().Equals("42"))
                            {
                                btnSuaThongTin.Enabled = true;
                            }
                            else
                            {
                                btnSuaThongTin.Enabled = false;
                            }
                            btnTuChoi.Enabled = true;
                            btnInQD.Enabled = true;
                        }
                        else
                        {
                            btnPheDuyet.Enabled = false;
                            btnSuaThongTin.Enabled = false;
                            btnTuChoi.Enabled = false;
                            btnInQD.Enabled = false;
                        }

                        // The list report is enabled only once a decision exists.
                        btnInDS.Enabled = false;

                        btnPheDuyetKySH.Text = "&Ra QĐ";
                        toolTip1.SetToolTip(btnPheDuyetKySH, "Ra Quyết định công nhận trúng tuyển");

                        btnHuyQD.Enabled = false;

                        // btnPheDuyetKySH is enabled if at least one loaded row has TT_XuLy 43. An
                        // empty grid therefore leaves it disabled.
                        bool bKySH_Enable = false;
                        foreach (DataGridViewRow row in dgvsDSThiSinh.Rows)
                        {
                            // int.Parse throws on an empty or non-numeric TT_XuLy. The outer catch
                            // then reports the error and skips the remaining updates.
                            int TT_XuLy = int.Parse(row.Cells["TT_XuLy"].Value.ToString());
                            if (TT_XuLy == 43)
                            {
                                bKySH_Enable = true;
                                break;
                            }
                        }
                        btnPheDuyetKySH.Enabled = bKySH_Enable;
                    }

                    //Neu CSDT nay da sinh so tu dong roi thi khong duoc RA QD nua va khong duoc huy QD
                    int SoHS_DaSinhSoTuDong = 0;
                    try
                    {
                        // A missing or non-numeric SinhSo leaves the count at 0, so nothing is
                        // overridden. For example, "3" disables both buttons even when a decision
                        // exists.
                        SoHS_DaSinhSoTuDong = Convert.ToInt32(dgvsCSDT.SelectedRows[0].Cells["SinhSo"].Value.ToString());
                    }
                    catch { }
                    if (SoHS_DaSinhSoTuDong > 0)
                    {
                        btnHuyQD.Enabled = false;
                        btnPheDuyetKySH.Enabled = false;
                    }
                }
                else
                {
                    // Without exactly one selected CSDT row, every action is disabled and the
                    // caption returns to the "issue" form.
                    btnTuChoi.Enabled = false;
                    btnPheDuyet.Enabled = false;
                    btnSuaThongTin.Enabled = false;

                    btnPheDuyetKySH.Text = "&Ra QĐ";
                    toolTip1.SetToolTip(btnPheDuyetKySH, "Ra Quyết định công nhận trúng tuyển");

                    btnPheDuyetKySH.Enabled = false;
                    btnHuyQD.Enabled = false;
                    btnInQD.Enabled = false;
                    btnInDS.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }

        private void Approve(bool bApproved)
        {
            string capsTvbHV = bApproved ? "phê duyệt" : "từ chối phê duyệt";
            // Guards before any connection is opened. With no selected rows the method only shows
            // a message.
            if (dgvsDSThiSinh.SelectedRows.Count <= 0)
            {
                Utils.ShowMessageBox(NORLELIO.GPLX.COMMON.Utils.MessType.CANTCONTINUE, "Bạn chưa chọn học viên cần " + capsTvbHV);
                return;
            }

            SqlConnection myConnection = null;
            try
            {
                // The list starts and ends with a comma, and each item is MaDK directly followed
                // by SoHoSo with no separator. For example, rows (A1, H1) and (A2, H2) produce
                // ",A1H1,A2H2,".
                string MaDK_SoHoSo = ",";
                foreach (DataGridViewRow driRW in dgvsDSThiSinh.SelectedRows)
                {
                    MaDK_SoHoSo = MaDK_SoHoSo + driRW.Cells["MaDK"].Value.ToString() + driRW.Cells["SoHoSo"].Value.ToString() + ",";
                }

                Cursor = Cursors.WaitCursor;

                myConnection = new SqlConnection(ConnectionString);
                myConnection.Open();

                SqlCommand myCommand = new SqlCommand("usp_PM5_QLPheDuyetKySH_PheDuyetHocVien", myConnection);
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.Parameters.AddWithValue("@p_MaDK_SoHoSo", MaDK_SoHoSo);
                myCommand.Parameters.AddWithValue("@p_Approve", bApproved ? 1 : 0);
                // All selected rows go in one call, so the procedure handles the whole set in one
                // command.
                myCommand.ExecuteNonQuery();
                                
                // Reloading rebinds the grid, and the TimKiemDSHocVien call also refreshes the
                // buttons with the changed statuses.
                this.TimKiemDSHocVien();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (myConnection != null && myConnection.State != ConnectionState.Closed)
                {
                    myConnection.Close();
                }
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The reject and approve buttons share Approve and differ only in the flag.
        /// </summary>
        private void btnTuChoi_Click(object sender, EventArgs e)
        {
            this.Approve(false);
        }

        private void btnPheDuyet_Click(object sender, EventArgs e)
        {
            this.Approve(true);
        }

        #endregion CRUD

        #region Ra QD KySH

        /// <summary>
        /// Checks the decision inputs in order: number, decision date, then that date against the
        /// KySH date. It shows a message and focuses the field at the first failure. It is used
        /// only by btnPheDuyetKySH_Click.
        /// </summary>
        private bool ValidateData()
        {
            // Only null or empty fails. The designer's default text " /" passes, and so does text
            // made only of spaces.
            if (string.IsNullOrEmpty(txtSoQD.Text))
            {
                Utils.ShowMessageBox(Utils.MessType.CANTCONTINUE, "Bạn chưa nhập Số Quyết định");
                txtSoQD.Select();
                return false;
            }
            if (dtpNgayQD.GetDateTimeNullableValue() == null)
            {
                Utils.ShowMessageBox(Utils.MessType.CANTCONTINUE, "Bạn chưa nhập ngày Quyết định");
                dtpNgayQD.Select();
                return false;
            }

            #region Check kiem tra neu ngay QD < ngay sathach thi bao loi

            if (dgvsKySH.SelectedRows.Count > 0)
            {
                try
                {
                    KySHEntity en = new KySHEntity();
                    en.MaKySH = dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString();

                    // The KySH date is reloaded through KySHBOBase.SelectById instead of being
                    // read from the grid cell.
                    en = KySHBOBase.SelectById(en);

                    // If NgaySH has no value, .Value throws; the catch then reports the error and
                    // returns false.
                    DateTime NgaySH = en.NgaySH.Value;
                    // A decision date on the same day as NgaySH passes; only an earlier date is
                    // rejected.
                    if (NgaySH > dtpNgayQD.GetDateTimeNullableValue())
                    {
                        Utils.ShowMessageBox(Utils.MessType.CANTCONTINUE, "Ngày Quyết định trúng tuyển phải sau ngày sát hạch (" + en.NgaySH.Value.ToString("dd/MM/yyyy") + ")");
                        dtpNgayQD.Select();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                    return false;
                }
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Saves the decision. It runs ValidateData, the presence check on dtpNgayTT and
        /// CheckValidNgayTrungTuyen, then asks for confirmation when issuing rather than updating.
        /// Next it calls usp_PM5_UpdateQDTT, reloads the CSDT grid and starts the background
        /// upload. Errors are shown and logged.
        /// </summary>
        private void btnPheDuyetKySH_Click(object sender, EventArgs e)
        {
            try
            {
                #region Kiem tra thong tin nhap lieu

                if (!ValidateData())
                {
                    return;
                }
                if (!dtpNgayTT.GetDateTimeNullableValue().HasValue)
                {
                    MessageBox.Show("Bạn chưa nhập thông tin Ngày trúng tuyển sát hạch!"
                        + "\nChú ý:\n\tNgày sát hạch <= Ngày trúng tuyển <= Ngày hiện tại.",
                    "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                #endregion Kiem tra thong tin nhap lieu

                // CheckValidNgayTrungTuyen shows its own message, so a false result here returns
                // silently.
                if (!CheckValidNgayTrungTuyen())
                    return;

                // The caption set by UpdateButtonStatus tells a new decision (which needs
                // confirmation) from an update (which needs none).
                if (!btnPheDuyetKySH.Text.Contains("Cập &nhật"))
                {
                    if (MessageBox.Show("Bạn có chắc chắn muốn ra Quyết định công nhận trúng tuyển cho danh sách học viên này không?"
                        + Environment.NewLine
                        + "(Chú ý: Bạn sẽ không thể Phê duyệt/ Từ chối phê duyệt cho các học viên được nữa. Xin hãy cẩn thận)",
                        "Thông báo", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }

                Cursor = Cursors.WaitCursor;

                #region Khai bao database

                // The cell keys come from the designer columns' Name properties, which are the
                // same strings the other methods use as literals.
                string maCSDT = dgvsCSDT.SelectedRows[0].Cells[MaCSDT.Name].Value.ToString();
                string maKySH = dgvsKySH.SelectedRows[0].Cells[MaKySH.Name].Value.ToString();
                DateTime? NgayTT = dtpNgayTT.GetDateTimeNullableValue();
                DateTime? NgayQD = dtpNgayQD.GetDateTimeNullableValue(); ;
                string SoQD = txtSoQD.Text.Trim();

                GPLX_JALTAVODataContext db = new GPLX_JALTAVODataContext(ConnectionString);
                // A single stored-procedure call through the LINQ DataContext writes SoQD, both
                // dates and the CSDT and KySH keys.
                db.usp_PM5_UpdateQDTT(SoQD, NgayQD, maCSDT, maKySH, NgayTT);

                #endregion Khai bao database

                Utils.ShowMessageBox(Utils.MessType.SUCCESSFUL, "Thêm mới/ cập nhật QĐ công nhận trúng tuyển thành công");

                // BindCSDT reloads the CSDT grid, so the new SoQDTT and NgayQDTT reach the panel
                // and the buttons switch to the update state.
                BindCSDT();

                // The upload starts only after the local save succeeded. An exception thrown
                // before this line skips the upload.
                UploadKqshToCongDvcc4(maKySH);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
                log.Error(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Holds the KySH code for the worker thread, whose entry method takes no arguments. Each
        /// call overwrites it.
        /// </summary>
        private string _MaKySH = "";

        private void UploadKqshToCongDvcc4(string maKySh)
        {
            try
            {
                // A blank or whitespace-only code starts no upload.
                if (string.IsNullOrWhiteSpace(maKySh)) return;
                _MaKySH = maKySh;
                // A new Thread is a foreground thread by default, so the process stays alive until
                // the upload returns.
                System.Threading.Thread trd = new Thread(threadUploadKQSH);
                trd.Start();
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread and calls KqshApiBO.UploadKqsh with the stored code. Failures
        /// are only logged, and the user gets no feedback.
        /// </summary>
        private void threadUploadKQSH()
        {
            try
            {
                KqshApiBO uploadKQSH = new KqshApiBO();
                uploadKQSH.UploadKqsh(_MaKySH);
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Kiem tra ngay trung tuyen
        /// Chu y: Ngay sat hach <= Ngay trung tuyen <= Ngay hien tai.
        /// </summary>
        /// <returns>Trung tuyen</returns>
        private bool CheckValidNgayTrungTuyen()
        {
            // Accepts NgayTT only when NgaySH <= NgayTT <= today. For example, with NgaySH on day
            // 10 and today on day 15, NgayTT on day 12 passes and day 16 fails. A null NgayTT
            // makes the cast throw, and the method returns false without a message.
            try
            {
                // When GetNgaySathach cannot read the grid, it yields today, so the lower bound
                // becomes today.
                DateTime ngaySH = GetNgaySathach();
                DateTime ngayTT = ((DateTime)dtpNgayTT.GetDateTimeNullableValue());
                if (ngaySH > ngayTT || ngayTT > DateTime.Today)
                {
                    MessageBox.Show("Ngày trúng tuyển không hợp lệ!\nChú ý: Ngày sát hạch <= Ngày trúng tuyển <= Ngày hiện tại.",
                        "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Lay ngay sat hach
        /// </summary>
        /// <returns>ngay sat hach</returns>
        private DateTime GetNgaySathach()
        {
            // Parses the NgaySH cell of the selected KySH row using a day/month/year pattern with
            // "/" separators, so "07/08/…" reads day 7 of month 8. No selection or unparseable
            // text returns DateTime.Today.
            try
            {
                string strColumnName = string.Empty;
                strColumnName = dgvsKySH.SelectedRows[0].Cells[NgaySH.Name].Value.ToString();
                System.Globalization.DateTimeFormatInfo info = new System.Globalization.DateTimeFormatInfo();
                info.ShortDatePattern = "dd/MM/yyyy";
                info.DateSeparator = "/";
                return Convert.ToDateTime(strColumnName, info);
            }
            catch
            {
                return DateTime.Today;
            }
        }

        #endregion Ra QD KySH

        #region In QD, DS KySH

        /// <summary>
        /// Loads rptQDCongNhanTrungTuyenKySH.rpt from PM5\Reports under the executable's folder and
        /// points it at the database through rptUtils.ConnectTo. It passes the selected MaCSDT and
        /// MaKySH and shows the report modally in frmBaoCao.
        /// </summary>
        private void btnInQD_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                frmBaoCao f = new frmBaoCao();
                f.Text = "Quyết định công nhận trúng tuyển kỳ sát hạch";
                ReportDocument _rpt = new ReportDocument();
                _rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM5\Reports\rptQDCongNhanTrungTuyenKySH.rpt");
                // If the report cannot be connected, it shows a message and returns early; the
                // finally block still resets the cursor.
                if (!rptUtils.ConnectTo(ref _rpt, Common.GetConnectionString()))
                {
                    Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                    return;
                }
                _rpt.SetParameterValue("@p_MaCSDT",
                    dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());
                _rpt.SetParameterValue("@p_MaKySH",
                    dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                f.crystalReportViewer1.ReportSource = _rpt;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the same load, connect and parameter steps as btnInQD_Click, for the list report
        /// rptDSThiSinhTrungTuyenKySH.rpt. UpdateButtonStatus enables it only once a decision
        /// exists.
        /// </summary>
        private void btnInDS_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                frmBaoCao f = new frmBaoCao();
                f.Text = "Danh sách thí sinh được công nhận trúng tuyển kỳ sát hạch ";
                ReportDocument _rpt = new ReportDocument();
                _rpt.Load(Path.GetDirectoryName(Application.ExecutablePath) + @"\PM5\Reports\rptDSThiSinhTrungTuyenKySH.rpt");
                if (!rptUtils.ConnectTo(ref _rpt, Common.GetConnectionString()))
                {
                    Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                    return;
                }
                _rpt.SetParameterValue("@p_MaCSDT",
                    dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());
                _rpt.SetParameterValue("@p_MaKySH",
                    dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                f.crystalReportViewer1.ReportSource = _rpt;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion In QD, DS KySH

        #region Huy QD

        /// <summary>
        /// Cancels the decision for the selected KySH and CSDT pair after confirmation, through
        /// usp_DevX_PM5_QDTTKySH_HuyQD. It does nothing unless exactly one CSDT row is selected and
        /// the user answers Yes.
        /// </summary>
        private void btnHuyQD_Click(object sender, EventArgs e)
        {
            SqlConnection myConnection = null;
            try
            {
                if (dgvsCSDT.SelectedRows.Count == 1)
                {
                    if (MessageBox.Show("Bạn có chắc chắn muốn hủy Quyết định công nhận trúng tuyển cho "
                        + dgvsCSDT.SelectedRows[0].Cells["TenCSDT"].Value.ToString() + " này không?",
                        "Xác nhận hủy QĐ công nhận trúng tuyển", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;

                        myConnection = new SqlConnection(ConnectionString);
                        myConnection.Open();

                        SqlCommand myCommand = new SqlCommand("usp_DevX_PM5_QDTTKySH_HuyQD", myConnection);
                        myCommand.CommandType = CommandType.StoredProcedure;
                        // The output parameter is registered, but the result is read from the
                        // reader below, not from this parameter.
                        SqlParameter myParameter = new SqlParameter("@p_out", SqlDbType.Int);
                        myParameter.Direction = ParameterDirection.Output;
                        myCommand.Parameters.Add(myParameter);
                        myCommand.Parameters.AddWithValue("@p_MaKySH", dgvsKySH.SelectedRows[0].Cells["MaKySH"].Value.ToString());
                        myCommand.Parameters.AddWithValue("@p_MaCSDT", dgvsCSDT.SelectedRows[0].Cells["MaCSDT"].Value.ToString());

                        SqlDataReader myReader = myCommand.ExecuteReader();
                        // The procedure must return a result set with a column named "@p_out". If
                        // no rows come back, nothing is refreshed and no message is shown.
                        if (myReader.HasRows)
                        {
                            myReader.Read();
                            int iResult = int.Parse(myReader["@p_out"].ToString());
                            // A value of -1 refuses the cancellation with a message and leaves the
                            // grid as is. Any other value reloads the CSDT grid and reports
                            // success.
                            if (iResult == -1)
                            {
                                Utils.ShowMessageBox(Utils.MessType.CANTCONTINUE, "Đã sinh số GPLX, không thể hủy Quyết định công nhận trúng tuyển cho "
                                    + dgvsCSDT.SelectedRows[0].Cells["TenCSDT"].Value.ToString() + " này được.");
                                return;
                            }
                            // BindCSDT opens its own connection, so the reader still open on this
                            // one does not block the reload.
                            BindCSDT();
                            Utils.ShowMessageBox(Utils.MessType.SUCCESSFUL, "Hủy Quyết định công nhận trúng tuyển thành công");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.UNKNOW_ERROR, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                if (myConnection != null && myConnection.State != ConnectionState.Closed)
                {
                    myConnection.Close();
                }
                Cursor = Cursors.Default;
            }
        }

        #endregion Huy QD

        #region Sua thong tins

        /// <summary>
        /// Opens the edit form for exactly one selected row, passing only its MaDK. When the dialog
        /// closes, whatever its result, the rows are reloaded to show any changes.
        /// </summary>
        private void btnSuaThongTin_Click(object sender, EventArgs e)
        {
            if (dgvsDSThiSinh.SelectedRows.Count <= 0)
            {
                Utils.ShowMessageBox(Utils.MessType.CANTCONTINUE, "Bạn chưa chọn học viên để sửa thông tin");
                return;
            }
            // The button's enable rule already requires one selected row, but selection can change
            // while it is enabled, so the count is checked again here.
            if (dgvsDSThiSinh.SelectedRows.Count > 1)
            {
                Utils.ShowMessageBox(Utils.MessType.CANTCONTINUE, "Bạn chỉ được chọn 1 học viên để sửa thông tin");
                return;
            }

            frmSuaThongTinHocVien f = new frmSuaThongTinHocVien(
                dgvsDSThiSinh.SelectedRows[0].Cells["MaDK"].Value.ToString());
            f.ShowDialog();

            TimKiemDSHocVien();
        }

        #endregion Sua thong tins

        #endregion Methods
    }
}
