/*
 * Handlers for a Windows form that lists registration records in the dgvsHoSo grid and edits one
 * record at a time: deleting checked rows, opening a record, capturing or importing its portrait,
 * normalising address text, choosing administrative units and printing appointment slips and
 * declaration forms through Crystal Reports. The grid handlers store the chosen row's MaDK and
 * SoHoSo in the form fields strMaDK and strSoHoSo, and the edit and double-click handlers then
 * load from those fields. Once a record is open, txtMaDK and txtSoHS hold its keys. The print and
 * photo handlers use those text boxes first and fall back to the grid's selected rows when txtMaDK
 * is empty. Portraits are read either from an image file or, when no file exists at the stored
 * path, as base64 from AnhChanDungBO and decoded with FreeImageLib.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.CSDT.Reports;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.IO;
using System.Drawing.Text;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using NORLELIO.GPLX.BO;
using NORLELIO.GPLX.BO.JALTAVO;
using LORMETEC.GPLX.DAL.SqliteLib;
using LORMETEC.GPLX.DAL.Common;
using System.Drawing.Drawing2D;
using ViettelSig;
using LORMETEC.GPLX.DAL;
using NORLELIO.GPLX.XML;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.CaptureImage;
using Newtonsoft.Json.Linq;
using DM_DVHCBO = NORLELIO.GPLX.BO.VPDK.DM_DVHCBO;
using NguoiLXBO = NORLELIO.GPLX.BO.VPDK.NguoiLXBO;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class frmThuNhanHSSo : Form
    {
        #region "Private functions"


        /// <summary>
        /// Deletes every grid row whose first-column checkbox is ticked, one DeleteRecord2 call per
        /// row, then reloads the grid.
        /// </summary>
        private void tbnDeletes_Click(object sender, EventArgs e)
        {
            // Holds the result of the last deletion attempted: true means that call failed and the
            // loop stopped.
            bool flagXoa = false;
            // A single entity is reused for every row, and only MaDK is reset before each delete
            // call.
            NguoiLX_HoSoEntity objNguoiLX_HSEntity = new NguoiLX_HoSoEntity();
            try
            {
                // Commits the cell being edited so a checkbox the user just ticked is counted by
                // TotalCheckedCheckBoxes and seen by the loop.
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);
                if (dgvsHoSo.RowCount > 0)
                {
                    if (dgvsHoSo.TotalCheckedCheckBoxes <= 0)
                    {
                        MessageBox.Show("Chưa có bản ghi nào được chọn để xóa", "Thông báo", MessageBoxButtons.OK);
                        return;
                    }

                    if (!Utils.MessageBoxConfirm("Hồ sơ"))
                    {
                        return;
                    }
                    for (int i = 0; i < dgvsHoSo.RowCount; i++)
                    {
                        // Column 0 is the selection checkbox. Null or unticked cells are skipped.
                        if (dgvsHoSo.Rows[i].Cells[0].Value != null && dgvsHoSo.Rows[i].Cells[0].Value.Equals(true))
                        {
                            objNguoiLX_HSEntity.MaDK = dgvsHoSo.Rows[i].Cells[MaDK.Name].Value.ToString();
                            if (NguoiLXBO.DeleteRecord2(objNguoiLX_HSEntity))
                            {
                                flagXoa = false;
                            }
                            else
                            {
                                // Stops at the first failed deletion. Rows deleted earlier stay
                                // deleted, and checked rows further down are not attempted.
                                flagXoa = true;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa có bản ghi nào được chọn, hãy chọn");
                    return;
                }
                if (flagXoa)
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, DEL_MESSAGE_USESSES);
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Information, DEL_MESSAGE_SUSSES);
                }
                // Reloads the grid after success or failure so that deleted rows disappear.
                LOAD_GridViewHoso();
            }
            catch (Exception er)
            {
                Utils.ShowMessageBox(Utils.MessType.Msg, er);
            }
        }

        /// <summary>
        /// Opens a record for editing using strMaDK and strSoHoSo, which the grid mouse handlers
        /// set.
        /// </summary>
        private void tbnEdit_Click(object sender, EventArgs e)
        {
            //load lai du lieu
            try
            {
                // When no row has been clicked yet, the first grid row is used. For example, with
                // three rows and no click, row 0's MaDK and SoHoSo are loaded.
                if (string.IsNullOrEmpty(strMaDK) && dgvsHoSo.RowCount > 0)
                {
                    strMaDK = dgvsHoSo.Rows[0].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[0].Cells[SoHoSo.Name].Value.ToString();
                }
                if (!string.IsNullOrEmpty(strMaDK))
                {
                    #region
                    // Clears the error markers left by earlier validation before the record is
                    // reloaded.
                    errNull_HS.Clear();
                    errNullGPLXHC.Clear();
                    #region
                    error_GplxQuocte.Clear();
                    errorProvider_ChuyenPhatNhanh.Clear();

                    #endregion

                    NhapMoiHS();
                    LoadDuLieuMacDinh(strMaDK, strSoHoSo);

                    #endregion
                    // Marks the form as editing an existing record instead of entering a new one.
                    isEdit = true;
                }
                else
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn chưa chọn bản để xem!");
                return;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the double-clicked record in the form, the same as tbnEdit, and then calls
        /// TTXuLy04.
        /// </summary>
        private void dgvsHoSo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);

                // A header double-click has RowIndex -1. In that case the last stored key is
                // reused, and the warning below appears only if none was stored.
                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
                if (strMaDK.Equals(string.Empty))
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Hãy chọn một bản ghi để xem thông tin chi tiết");
                    return;
                }
                isEdit = true;
                LoadDuLieuMacDinh(strMaDK, strSoHoSo);

                TTXuLy04();
                #region
                errNull_HS.Clear();
                errNullGPLXHC.Clear();
                #endregion
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Msg, ex);
            }
        }

        /// <summary>
        /// Stores the keys of the last clicked row, which tbnEdit_Click later uses. Header clicks
        /// leave the stored keys unchanged.
        /// </summary>
        private void dgvsHoSo_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgvsHoSo.CommitEdit(DataGridViewDataErrorContexts.Commit);

                if (e.RowIndex >= 0)
                {
                    strMaDK = dgvsHoSo.Rows[e.RowIndex].Cells[MaDK.Name].Value.ToString();
                    strSoHoSo = dgvsHoSo.Rows[e.RowIndex].Cells[SoHoSo.Name].Value.ToString();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Msg, ex);
            }
        }

        /// <summary>
        /// Opens the portrait-capture dialog that matches the configured camera type, then reloads
        /// the record and shows its portrait.
        /// </summary>
        private void cmd_YCNhanAnh_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMaDK.Text.Length > 0)
                {

                    SystemConfigParameterBO objSCP = new SystemConfigParameterBO();
                    // The configuration value "PM2_HangMayAnh" picks one of three capture forms.
                    // If it matches none of them, no dialog opens, but the record is still
                    // reloaded below.
                    string thietbithunhananh = objSCP.GetOneByPk("PM2_HangMayAnh");

                    if (thietbithunhananh == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.Webcam)
                    {
                        NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC objfrmThuNhanTuWC = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTuWC(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        objfrmThuNhanTuWC.StartPosition = FormStartPosition.CenterScreen;
                        // Each capture dialog is modal, so the record is read back only after the
                        // user closes it.
                        objfrmThuNhanTuWC.ShowDialog();
                    }
                    else if (thietbithunhananh == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonPS)
                    {
                        NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep objfrmThuNhanTrucTiep = new NORLELIO.GPLX.CSDT.PM2.frmThuNhanTrucTiep(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        objfrmThuNhanTrucTiep.StartPosition = FormStartPosition.CenterScreen;
                        objfrmThuNhanTrucTiep.ShowDialog();
                    }
                    else if (thietbithunhananh == NORLELIO.GPLX.COMMON.ThietBiThuNhanAnh.ThuNhanTrucTiep.CanonEOS)
                    {
                        frmThuNhanTrucTiepEOS objfrmThuNhanTrucTiepEOS = new frmThuNhanTrucTiepEOS(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "");
                        objfrmThuNhanTrucTiepEOS.StartPosition = FormStartPosition.CenterScreen;
                        objfrmThuNhanTrucTiepEOS.ShowDialog();
                    }


                    NguoiLX_HoSoEntity objhoso = new NguoiLX_HoSoEntity();

                    NguoiLX_HoSoEntity dr = new NguoiLX_HoSoEntity();

                    dr.MaDK = txtMaDK.Text.Trim();
                    dr.SoHoSo = txtSoHS.Text.Trim();

                    // Reads the record again by MaDK and SoHoSo so that a portrait path saved by
                    // the dialog is picked up.
                    objhoso = NguoiLX_HoSoBOBase.SelectById(dr);


                    displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(objhoso.DuongDanAnh);

                    AnhChanDung.Image = displayImage;
                }
                else
                {
                    NORLELIO.GPLX.COMMON.Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, "GPLX-Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows a portrait from a path that is either an image file or, when no file exists there,
        /// a source read through GET_StringAnhCDFromXMLFile as base64.
        /// </summary>
        private void HienThiAnhChanDung(string duongdanAnhChandung)
        {
            try
            {
                // The box is cleared first, so an empty path or an unreadable source leaves no
                // image from the previous record.
                AnhChanDung.Image = null;
                if (!string.IsNullOrEmpty(duongdanAnhChandung))
                {
                    if (!File.Exists(duongdanAnhChandung))
                    {
                        string strAnhbase64 = LORMETEC.GPLX.DAL.Common.AnhChanDungBO.GET_StringAnhCDFromXMLFile(duongdanAnhChandung);
                        if (!string.IsNullOrEmpty(strAnhbase64))
                        {
                            // A result of "-1" is handled as a changed portrait: no image is shown
                            // and the user gets a warning.
                            if (!"-1".Equals(strAnhbase64))
                            {
                                // The decoded bytes are handed to the JPEG 2000 converter.
                                byte[] imageBytes = Convert.FromBase64String(strAnhbase64);
                                displayImage = FreeImageLib.jp2ToBitmap(imageBytes);
                                AnhChanDung.Image = displayImage;
                            }
                            else
                            {
                                AnhChanDung.Image = null;
                                Utils.ShowMessageBox(Utils.MessType.Warning, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                            }
                        }
                    }
                    else
                    {
                        displayImage = FreeImageLib.jp2ToBitmap(duongdanAnhChandung);
                        AnhChanDung.Image = displayImage;
                    }
                }
            }
            catch
            {
                AnhChanDung.Image = null;
            }
        }

        private void cmd_CapNhatAnh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the import dialog for the current record, then reloads the record and shows its
        /// portrait, or clears the box when the record has no portrait path.
        /// </summary>
        private void cmd_TatCapNhat_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtMaDK.Text.Length > 0)
                {
                    // Modal, so the reload below sees whatever the import saved.
                    new NORLELIO.GPLX.CSDT.PM2.frmImport(strNguoiTao, txtMaDK.Text, txtSoHS.Text, "").ShowDialog();
                    NguoiLX_HoSoEntity objhoso = new NguoiLX_HoSoEntity();

                    NguoiLX_HoSoEntity dr = new NguoiLX_HoSoEntity();

                    dr.MaDK = txtMaDK.Text.Trim();
                    dr.SoHoSo = txtSoHS.Text.Trim();
                    objhoso = NguoiLX_HoSoBOBase.SelectById(dr);


                    if (!string.IsNullOrEmpty(objhoso.DuongDanAnh))
                    {
                        displayImage = AnhChanDungBO.HienThiAnhChanDung_FromXMLFile(objhoso.DuongDanAnh);
                        AnhChanDung.Image = displayImage;
                    }
                    else
                    {
                        AnhChanDung.Image = null;
                    }
                }
                else
                {
                    Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn Hồ sơ để cập nhật ảnh");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Msg, ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void txtHoVaTen_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Normalises txtNoiTT on each key release and copies the result to txtNoiCT. For example,
        /// "  12  Hang   Bai" becomes "12 Hang Bai".
        /// </summary>
        private void txtDiaChiTT_KeyUp(object sender, KeyEventArgs e)
        {
            int selectionPos = txtNoiTT.SelectionStart;
            string s = txtNoiTT.Text;
            int i = 0;
            // Counts leading spaces so they can all be removed at once.
            while (i < s.Length && s.Substring(i, 1).Equals(" "))
            {
                i++;
            }
            s = s.Remove(0, i);
            // Replaces pairs of spaces repeatedly until none remain, so runs of any length shrink
            // to one space. For example, four spaces become two and then one.
            while (s.Contains("  ")) { s = s.Replace("  ", " "); }
            txtNoiTT.Text = s;
            // Puts the caret back at its old index so rewriting Text does not move it to the
            // start.
            txtNoiTT.SelectionStart = selectionPos;

            bool kt = StringUtils.CheckDiaChiChiTietLength(txtNoiTT.Text);
            // If the length check fails, only the last character is removed. This undoes the
            // single character just typed.
            if (!kt) txtNoiTT.Text = txtNoiTT.Text.Substring(0, txtNoiTT.Text.Length - 1);

            txtNoiCT.Text = txtNoiTT.Text.Trim();

        }

        private void cboMaKySH_DropDownClosed(object sender, EventArgs e)
        {
            XuLy_CboKySatHach();
        }

        /// <summary>
        /// Same normalisation as txtDiaChiTT_KeyUp but for txtNoiCT. The length check runs before
        /// assigning, and nothing is copied to another box.
        /// </summary>
        private void txtDiaChiCT_KeyUp(object sender, KeyEventArgs e)
        {
            int selectionPos = txtNoiCT.SelectionStart;

            string s = txtNoiCT.Text;
            int i = 0;
            while (i < s.Length && s.Substring(i, 1).Equals(" "))
            {
                i++;
            }
            s = s.Remove(0, i);
            while (s.Contains("  ")) { s = s.Replace("  ", " "); }

            bool kt = StringUtils.CheckDiaChiChiTietLength(s);
            if (!kt) s = s.Substring(0, s.Length - 1);

            txtNoiCT.Text = s;
            txtNoiCT.SelectionStart = selectionPos;
        }

        /// <summary>
        /// Prints an appointment slip for the open record or the selected grid rows. The report
        /// file depends on the MaDK prefix, the record-type code, or the code from GetMaTrichNgang.
        /// </summary>
        private void tsbtnInGiayHen_Click(object sender, EventArgs e)
        {
            if (cboLoaiHS.SelectedValue == null)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Chưa chọn loại hồ sơ");
                cboLoaiHS.Select();
                return;
            }
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in giấy hẹn");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                frmBaoCao frmReport = new frmBaoCao();
                ReportDocument rd = new ReportDocument();
                string strMaDk = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                // The branch depends on the MaDK of the record open in the form, or of the first
                // selected row when no record is open.
                if (!strMaDk.StartsWith("01"))
                {
                    // The code is wrapped in commas before the search so that only whole entries
                    // match. For example, value 1 becomes ",1," and is not found, although "1"
                    // alone would match inside "10" or "11".
                    if (",4,5,8,9,10,11,".Contains("," + cboLoaiHS.SelectedValue.ToString() + ","))
                    {
                        rd.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenSH.rpt");
                        frmReport.Text = "Giấy hẹn dự sát hạch";
                    }
                    else
                    {
                        rd.Load(Application.StartupPath + @"\PM4\Reports\rptGiayHenTra.rpt");
                        frmReport.Text = "Giấy hẹn trả GPLX";
                    }
                    // The two reports in this branch read from the database, so a failed
                    // connection stops printing with an error message.
                    if (!rptUtils.SetReportConnection(ref rd, QTHT.Common.GetConnectionString()))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Msg, "Lỗi hệ thống:" + Environment.NewLine + "Không kết nối được với CSDL báo cáo");
                        return;
                    }
                    {
                        // Builds a comma-framed list of registration codes. For example, selected
                        // rows A1 and B2 give ",A1,B2,", and an open record A1 gives ",A1,".
                        string strValue = ",";
                        if (string.IsNullOrEmpty(txtMaDK.Text))
                        {

                            foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                            {
                                strValue = strValue + dr.Cells["MaDK"].Value.ToString() + ",";
                            }
                        }
                        else
                        {
                            strValue = strValue + txtMaDK.Text + ",";
                        }
                        rd.SetParameterValue("@p_MaDK", strValue);
                    }
                }
                else
                {
                    // rptInToKhai is the fallback when GetMaTrichNgang returns none of the listed
                    // codes. Codes Q and D share one report.
                    string strFilererport = "\\PM4\\Reports\\rptInToKhai.rpt";
                    switch (NORLELIO.GPLX.BO.JALTAVO.TrichNgangBO.GetMaTrichNgang(strMaDk))
                    {
                        case "Q":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                        default:
                            break;
                    }
                    frmReport.Text = "In phiếu hẹn trả";
                    rd.Load(Application.StartupPath + strFilererport);
                    rptUtils.SetReportConnection(ref rd, QTHT.Common.GetConnectionString());
                    // This branch passes a single MaDK, not the comma-framed list.
                    rd.SetParameterValue("@p_madk", strMaDk);
                }
                // The viewer dialog is modal, so the wait cursor stays until it closes and the
                // finally block resets it.
                frmReport.crystalReportViewer1.ReportSource = rd;
                frmReport.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Msg, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints declaration forms. A MaDK starting with "01" gets the database-bound slip report.
        /// Otherwise a data table is filled through the table adapter, and portrait bytes are added
        /// to each row before binding.
        /// </summary>
        private void tsbtnInToKhai_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMaDK.Text) && dgvsHoSo.SelectedRows.Count == 0)
            {
                Utils.ShowMessageBox(Utils.MessType.Warning, "Bạn cần chọn ít nhất 1 Học viên để in Tờ khai");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // Each entry joins MaDK and SoHoSo with no separator between them. For example,
                // rows (A1, 001) and (B2, 002) give ",A1001,B2002,".
                string strValue = ",";
                if (string.IsNullOrEmpty(txtMaDK.Text))
                {
                    foreach (DataGridViewRow dr in dgvsHoSo.SelectedRows)
                    {
                        strValue = strValue + dr.Cells["MaDK"].Value.ToString() + dr.Cells["SoHoSo"].Value.ToString() + ",";
                    }
                }
                else
                {
                    strValue = strValue + txtMaDK.Text + txtSoHS.Text + ",";
                }
                frmBaoCao frmReport = new frmBaoCao();
                frmReport.Text = "In tờ khai";
                ReportDocument rd = new ReportDocument();
                string strFilererport = "\\PM4\\Reports\\rptInToKhai.rpt";
                // The open record's MaDK is used when txtMaDK is filled, otherwise the first
                // selected row's.
                string strMaDkChon = string.IsNullOrEmpty(txtMaDK.Text) ? dgvsHoSo.SelectedRows[0].Cells["MaDK"].Value.ToString() : txtMaDK.Text;
                if (strMaDkChon.StartsWith("01"))
                {
                    // In this branch the list is replaced by the bare MaDK, which also makes the
                    // check below false, so only one of the two branches runs.
                    strValue = strMaDkChon;
                    switch (NORLELIO.GPLX.BO.JALTAVO.TrichNgangBO.GetMaTrichNgang(strValue))
                    {
                        case "Q":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "D":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhieuHenTra_QD.rpt";
                            break;
                        case "T":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhieuHenTra_T.rpt";
                            break;
                        case "X":
                            strFilererport = "\\PM4\\Reports\\TalvoVik\\rpt_HN_PhiêuHnTra_X.rpt";
                            break;
                        default:
                            break;
                    }
                    rd.Load(Application.StartupPath + strFilererport);
                    rptUtils.SetReportConnection(ref rd, _dbConnectionString);
                    rd.SetParameterValue("@p_madk", strValue);
                }
                // When the branch above did not run, strValue still starts with "," and so never
                // with "01". This branch therefore runs exactly when the chosen MaDK lacks that
                // prefix.
                if (!strValue.StartsWith("01"))
                {
                    rd.Load(Application.StartupPath + strFilererport);
                    System.Data.DataSet dataSetDuLieu = new System.Data.DataSet();
                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter taGplxHC = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHenTableAdapters.usp_rpt_PM4_InToKhaiTableAdapter();
                    taGplxHC.Connection.ConnectionString = _dbConnectionString;
                    NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable dtGPLX_HC = new NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiDataTable();
                    // Fills the typed table from the stored-procedure adapter using the
                    // MaDK+SoHoSo list built above.
                    taGplxHC.Fill(dtGPLX_HC, strValue);
                    if (dtGPLX_HC.Count > 0)
                    {
                        foreach (NORLELIO.GPLX.CSDT.PM4.Reports.dts_GiayHen.usp_rpt_PM4_InToKhaiRow row in dtGPLX_HC)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(row.DuongDanAnh))
                                {
                                    // An existing file is re-encoded to JPEG bytes. Otherwise the
                                    // path is read as a base64 portrait source, as in
                                    // HienThiAnhChanDung.
                                    if (File.Exists(row.DuongDanAnh))
                                    {
                                        FreeImageAPI.FreeImageBitmap bitmap = FreeImageAPI.FreeImageBitmap.FromFile(row.DuongDanAnh);
                                        MemoryStream ms = new MemoryStream();

                                        // Save to jpg stream
                                        bitmap.Save(ms, FreeImageAPI.FREE_IMAGE_FORMAT.FIF_JPEG);
                                        row.ImageStream = ms.ToArray();
                                    }
                                    else
                                    {
                                        string strAnhbase64 = LORMETEC.GPLX.DAL.Common.AnhChanDungBO.GET_StringAnhCDFromXMLFile(row.DuongDanAnh);
                                        if (!string.IsNullOrEmpty(strAnhbase64))
                                        {
                                            if (!"-1".Equals(strAnhbase64))
                                            {
                                                byte[] imageBytes = Convert.FromBase64String(strAnhbase64);
                                                var image = FreeImageLib.jp2ToBitmap(imageBytes);
                                                using (var ms = new MemoryStream())
                                                {
                                                    image.Save(ms, ImageFormat.Jpeg);
                                                    // MemoryStream.ToArray still returns the buffer
                                                    // after Close, so the bytes are not lost.
                                                    ms.Close();
                                                    row.ImageStream = ms.ToArray();
                                                }
                                            }
                                            else
                                            {

                                                Utils.ShowMessageBox(Utils.MessType.Warning, "Ảnh chân dung đã bị thay đổi trái phép ngoài chương trình!");
                                            }
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    dataSetDuLieu.Tables.Add(dtGPLX_HC);
                    // The report gets the filled table directly instead of querying the database
                    // itself.
                    rd.SetDataSource(dataSetDuLieu);
                }
                frmReport.crystalReportViewer1.ReportSource = rd;
                frmReport.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Msg, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Lets the user pick an administrative unit in a popup. The first match is set as both the
        /// permanent-residence and the current-residence unit.
        /// </summary>
        private void btnChonHC_TT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC objfrm = new frmPopupDVHC();
                objfrm.ShowDialog();
                // An empty code means the popup was closed without a choice, and both boxes stay
                // unchanged.
                if (!string.IsNullOrEmpty(objfrm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> ldr = DM_DVHCBO.Search_AuTo_TenDVHC(objfrm.strMaDVHC, objfrm.strMaDVQL);
                    if (ldr.Count > 0)
                    {
                        atxMaNoiTT.DataSource = ldr;
                        atxMaNoiTT.DisplayMember = "TenDvhc";
                        atxMaNoiTT.ValueMember = "MaDvhc";
                        atxMaNoiTT.Value = ldr[0] as DM_DVHCEntity;
                        atxMaNoiTT.Text = ldr[0].TenDvhc;
                        atxMaNoiCT.Text = atxMaNoiTT.Text;
                        // Both boxes are bound to the same result list, and the current-residence
                        // box takes the same selected entity.
                        atxMaNoiCT.DataSource = ldr;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = (DM_DVHCEntity)atxMaNoiTT.Value;
                        atxMaNoiCT.Text = ldr[0].TenDvhc;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Same lookup as btnChonHC_TT_Click, but only the current-residence unit is set.
        /// </summary>
        private void btnChonHC_CT_Click(object sender, EventArgs e)
        {
            try
            {
                frmPopupDVHC objfrm = new frmPopupDVHC();
                objfrm.ShowDialog();
                if (!string.IsNullOrEmpty(objfrm.strMaDVHC))
                {
                    IList<DM_DVHCEntity> ldr = DM_DVHCBO.Search_AuTo_TenDVHC(objfrm.strMaDVHC, objfrm.strMaDVQL);
                    if (ldr.Count > 0)
                    {
                        atxMaNoiCT.DataSource = ldr;
                        atxMaNoiCT.DisplayMember = "TenDvhc";
                        atxMaNoiCT.ValueMember = "MaDvhc";
                        atxMaNoiCT.Value = ldr[0] as DM_DVHCEntity;
                        atxMaNoiCT.Text = ldr[0].TenDvhc;
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region "Private method"

        /// <summary>
        /// Converts a '|'-separated list of yyyyMMdd dates to ddMMyyyy. For example,
        /// "20200115|20211231" becomes "15012020|31122021".
        /// </summary>
        string ConvertStrNgayGPLXHC(string strNgay)
        {
            string strReturn = string.Empty;
            // A lone "|" is treated as an empty list.
            strNgay = strNgay == "|" ? "" : strNgay;
            // Splitting an empty string still yields one empty element, so an empty input is
            // returned as no dates before reaching Substring.
            if (strNgay.Length == 0) return strReturn;
            string[] arr = strNgay.Split('|');

            if (arr.Length != 0)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    // Each element must have at least 8 characters, or Substring throws. The year,
                    // month and day slices are reordered, and each result gets a trailing '|'.
                    strReturn += arr[i].Substring(6, 2) + arr[i].Substring(4, 2) + arr[i].Substring(0, 4) + "|";
                }
            }
            // Drops the last trailing '|' added by the loop.
            strReturn = strReturn.Substring(0, strReturn.Length - 1);
            // This value is replaced by a single space, wherever it appears in the output.
            strReturn = strReturn.Replace("31129999", " ");
            // If only a separator remains after trimming, an empty string is returned.
            strReturn = strReturn.Trim() == "|" ? "" : strReturn;
            return strReturn;
        }
        #endregion
    }
}
