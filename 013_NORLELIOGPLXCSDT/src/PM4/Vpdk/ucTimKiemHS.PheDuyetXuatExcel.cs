/*
 * Handles several events of a search control: importing offline approval results, exporting search
 * results for Excel, and syncing controls when the tab or lookup mode changes. On import, a chosen
 * file is unzipped if needed, its XML is checked, and its records are read. Each record then
 * updates the matching NguoiLX_HoSo row by MaDK, inside one transaction on a fresh `_dbCtxVPDK`
 * built from `_ConnectionString`. On export, the form fields become search criteria and the
 * on-screen search is re-run through `TimKiemHS_Click`. `NguoiLX_HoSoBO.SearchExcel` results are
 * then flattened into a `DataTable` of display strings and shown in a dialog that hosts
 * `xlsExportUC`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;

using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.CaptureImage;
using log4net;
using log4net.Core;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.CSDT.PM4.DVCC3;

using NguoiLX_HoSoBO = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO;

namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    public partial class ucTimKiemHS : UserControl
    {
        /// <summary>
        /// Writes approval results from an offline file back to the database: status, approver,
        /// approval date and note for each dossier, all in one transaction, with a success or error
        /// message at the end.
        /// </summary>
        private void btnKetquaDuyetHosoOffline_Click(object sender, EventArgs e)
        {
            try
            {
                // If the dialog is cancelled, `filePath` stays empty, the block at the
                // `IsNullOrEmpty` check is skipped, and the handler ends with no message.
                string filePath = string.Empty;
                #region Get du lieu tu file
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filePath = openFileDialog1.FileName;
                    //Neu la file *.zip thi phai giai nen file ra truoc
                    if (filePath.EndsWith(".zip"))
                    {
                        // Extracts next to the archive. The `EndsWith` check is case-sensitive, so
                        // a name ending in ".ZIP" is not unzipped and goes to verification as is.
                        NORLELIO.GPLX.XML.DAL.ZIPUtils.UnZipFile(filePath,
                            Path.GetDirectoryName(filePath), string.Empty, false);

                        // Expects the archive to hold an XML file with the same base name. For
                        // example, "D:\in\kq.zip" becomes "D:\in\kq.xml".
                        filePath = openFileDialog1.FileName.Replace(".zip", ".xml");
                    }

                    // A file that fails verification stops the import before anything is read or
                    // written.
                    if (!NORLELIO.GPLX.XML.DAL.XMLUtils.VerifyXmlFile(filePath))
                    {
                        MessageBox.Show(string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép\nBạn vui lòng chọn tệp dữ liệu khác!", filePath), "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
                List<NORLELIO.GPLX.XML.VpdkAndJaltaVo.VpdkAndJaltaVoEntity> ltsResult = new List<NORLELIO.GPLX.XML.VpdkAndJaltaVo.VpdkAndJaltaVoEntity>();
                string error = string.Empty;
                bool Isresult = true;

                if (!string.IsNullOrEmpty(filePath))
                {
                    // `error` is filled by reference. It is the text shown when the list comes
                    // back null or empty.
                    ltsResult = NORLELIO.GPLX.XML.VpdkAndJaltaVo.VpdkAndJaltaVoDAL.GetListKetquaPheduyet(filePath, ref error); ;

                    // A null or empty list sets `Isresult` to false, so the error box shows
                    // whatever text the reader left in `error`, possibly empty.
                    if (ltsResult != null && ltsResult.Count > 0)
                    {
                        IDbTransaction txn = null;

                        // Replaces the shared context on every import, so later code that uses
                        // `_dbCtxVPDK` works with this new instance.
                        _dbCtxVPDK = new GPLX_VPDKDataContext(_ConnectionString);
                        try
                        {
                            // Closes a connection left open so the `Open` call below does not fail
                            // on an open connection. Any exception here is ignored.
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == System.Data.ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                        catch { }

                        _dbCtxVPDK.Connection.Open();
                        // The transaction is attached to the context so every `SubmitChanges` in
                        // the loop runs inside it. Rows submitted earlier stay uncommitted until
                        // `Commit`.
                        txn = _dbCtxVPDK.Connection.BeginTransaction();
                        _dbCtxVPDK.Transaction = (System.Data.Common.DbTransaction)txn;
                        try
                        {
                            foreach (NORLELIO.GPLX.XML.VpdkAndJaltaVo.VpdkAndJaltaVoEntity item in ltsResult)
                            {
                                // Records whose MaDK has no matching row are skipped without
                                // notice. If several rows share a MaDK, only the first is updated.
                                NORLELIO.GPLX.DAL.VPDK.LINQDATA.NguoiLX_HoSo objHs = _dbCtxVPDK.NguoiLX_HoSos.Where(q => q.MaDK == item.MaDK).FirstOrDefault();
                                if (objHs != null)
                                {
                                    //TrangThaiXuly
                                    objHs.TT_XuLy = item.TrangThaiXuly;
                                    //YEU CAU BO SUNG HO SO'15'
                                    if (!string.IsNullOrEmpty(item.TrangThaiXuly) && item.TrangThaiXuly.Equals(TRANGTHAIHOSO_YC_SUA_THONGTIN_15))
                                    {
                                        // Only status 15 (`TRANGTHAIHOSO_YC_SUA_THONGTIN_15`)
                                        // resets `Transfer_flag` to 0. Other statuses leave the
                                        // flag as stored.
                                        objHs.Transfer_flag = 0;
                                    }

                                    objHs.NguoiKTBC2 = item.NguoiPheDuyet;
                                    try
                                    {
                                        // A date that cannot be converted clears `NgayKTBC2`
                                        // instead of aborting the whole import.
                                        objHs.NgayKTBC2 = Convert.ToDateTime(item.NgayPheDuyet);
                                    }
                                    catch
                                    {
                                        objHs.NgayKTBC2 = null;
                                    }
                                    objHs.GhiChu = item.YKienPheDuyet;

                                    // Submits each dossier as it is changed. A failure on a later
                                    // item still undoes earlier ones through the rollback below.
                                    _dbCtxVPDK.SubmitChanges();
                                }
                            }

                            txn.Commit();
                            Isresult = true;
                        }
                        catch (Exception ex)
                        {
                            //Rollback
                            if (txn != null)
                                txn.Rollback();

                            // Keeps only the message, which the error box below shows after the
                            // connection is closed.
                            error = ex.Message;
                            Isresult = false;
                        }
                        finally
                        {
                            // Runs after both commit and rollback, so the connection is not left
                            // open for the next import.
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == System.Data.ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                    }
                    else
                    {
                        Isresult = false;
                    }

                    if (Isresult)
                    {
                        MessageBox.Show("Cập nhật dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(error, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Catches errors from the dialog, unzipping, verification or reading, none of
                // which reach the transaction.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the second tab. Selecting it focuses the name box and sets `cboCSDL`
                // to its second entry; errors here are ignored.
                if (tabControl1.SelectedIndex.Equals(1))
                {
                    txtHoTen.Focus();
                    cboCSDL.SelectedIndex = 1;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reacts only when the option becomes checked. Nothing here re-enables `cboCSDL` or
        /// `atxtDonViCapGPLXHC` when it is unchecked.
        /// </summary>
        private void rbTraCuuMatGPLX_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTraCuuMatGPLX.Checked)
            {
                cboCSDL.SelectedIndex = 1;
                cboCSDL.Enabled = false;
                atxtDonViCapGPLXHC.Enabled = false;
                // The column names must match the grid's column names, or the indexer fails here.
                dgvGplx.Columns["grLoaiHS"].Visible = true;
                dgvGplx.Columns["grNgayNhanHS"].Visible = true;
            }
        }

        private void btnGetDataDVCC3_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the online registration form modally. Any exception it raises is ignored.
                frmDangKyOnline frm = new frmDangKyOnline();
                frm.ShowDialog();

            }
            catch
            {

            }

        }

        /// <summary>
        /// Builds the same criteria as the search form, refreshes the grid, then exports the
        /// `SearchExcel` results as a display table in an export dialog.
        /// </summary>
        private void btnExport2Excel_Click(object sender, EventArgs e)
        {
            try
            {
                NguoiLX_HoSoEntity objSearchHs = new NguoiLX_HoSoEntity();
                NguoiLXEntity objSearchNguoiLX = new NguoiLXEntity();
                objSearchNguoiLX.HoVaTen = txtHoVaTen.Text.Trim();
                objSearchNguoiLX.SoCMT = txtSoCM_HC.Text.Trim();
                if (dtpNgaySinh.GetDateTimeNullableValue() != null)
                {
                    // The birth date is passed as a yyyyMMdd string, so 5 March 1990 becomes
                    // "19900305".
                    objSearchNguoiLX.NgaySinh = string.Format("{0:yyyyMMdd}", dtpNgaySinh.GetDateTimeValue());
                }
                else
                {
                    objSearchNguoiLX.NgaySinh = null;
                }

                objSearchHs.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue);
                // Empty date pickers become an open-ended range, from 1753-01-01 (the lowest SQL
                // Server datetime) to 2999-01-01. `NgaySua` carries the upper bound.
                objSearchHs.NgayNhanHSo = (dtpNgaynhanHoso_FormDate.GetDateTimeNullableValue() != null ? dtpNgaynhanHoso_FormDate.GetDateTimeValue() : Convert.ToDateTime("1753-01-01"));
                objSearchHs.NgaySua = (dtpNgaynhanHoso_ToDate.GetDateTimeNullableValue() != null ? dtpNgaynhanHoso_ToDate.GetDateTimeValue() : Convert.ToDateTime("2999-01-01"));
                // A null `SelectedValue` throws here and ends in the outer catch, so nothing is
                // exported.
                objSearchHs.TT_XuLy = cboTTThuNhan.SelectedValue.ToString().Trim();
                objSearchHs.HangGPLX = cboNguoinhanHoso.SelectedValue.ToString();
                // Re-runs the on-screen search so the grid shows the same criteria as the export.
                TimKiemHS_Click(sender, e);

                // Created up front but shown only when the query returns rows.
                Form frm = new Form();
                frm.Text = "Xuất danh sách hồ sơ tìm kiếm ra Excel";
                frm.ShowIcon = false;
                frm.AutoSize = true;
                IList<usp_NguoiLX_HoSo_SearchExcelResult> ltsHoSo_Search = NguoiLX_HoSoBO.SearchExcel(objSearchHs, objSearchNguoiLX);
                // With no results, only the notice below is shown and the form is discarded.
                if (ltsHoSo_Search.Count > 0)
                {
                    DataTable dattbl = new DataTable();
                    int intRowIndex = 0;
                    dattbl.Clear();

                    // Column names are also the keys used to fill each row below, so a header must
                    // be renamed in both places.
                    dattbl.Columns.Add("STT");
                    dattbl.Columns.Add("Mã đăng ký");
                    dattbl.Columns.Add("Số hồ sơ");
                    dattbl.Columns.Add("Họ và tên");
                    dattbl.Columns.Add("Ngày sinh");
                    dattbl.Columns.Add("Số chứng minh");
                    dattbl.Columns.Add("Ngày cấp CMT/HC");
                    dattbl.Columns.Add("Nơi cấp CMT");
                    dattbl.Columns.Add("Tên quốc tịch");
                    dattbl.Columns.Add("Địa chỉ TT chi tiết");
                    dattbl.Columns.Add("Địa chỉ CT chi tiết");
                    dattbl.Columns.Add("Loại Hồ sơ");
                    dattbl.Columns.Add("Ngày nhận Hồ sơ");
                    dattbl.Columns.Add("Hạng GPLX");

                    dattbl.Columns.Add("Năm học lái xe");
                    dattbl.Columns.Add("Nơi đã học lái xe");
                    dattbl.Columns.Add("Lý do cấp đổi");
                    dattbl.Columns.Add("Mục đích");
                    dattbl.Columns.Add("Số năm lái xe");
                    dattbl.Columns.Add("Số Km lái xe an toàn");

                    dattbl.Columns.Add("Trạng thái thu nhận");
                    dattbl.Columns.Add("Ghi chú");
                    dattbl.Columns.Add("Đường dẫn ảnh");
                    dattbl.Columns.Add("Mã kỳ sát hạch");
                    dattbl.Columns.Add("Số GPLX đã có");
                    dattbl.Columns.Add("Hạng GPLX đã có");
                    dattbl.Columns.Add("Nơi cấp GPLX đã có");
                    dattbl.Columns.Add("Đơn vị cấp GPLX đã có");
                    dattbl.Columns.Add("Ngày trúng tuyển GPLX đã có");
                    dattbl.Columns.Add("Ngày cấp GPLX đã có");
                    dattbl.Columns.Add("Ngày hết hạn GPLX đã có");

                    string strNoiTT = string.Empty;
                    foreach (usp_NguoiLX_HoSo_SearchExcelResult item in ltsHoSo_Search)
                    {
                        // STT numbering starts at 1 and follows the order `SearchExcel` returns.
                        intRowIndex += 1;

                        DataRow drThemmoi = dattbl.NewRow();

                        drThemmoi["STT"] = intRowIndex;

                        drThemmoi["Mã đăng ký"] = item.MaDK; ;
                        drThemmoi["Số hồ sơ"] = item.SoHoSo;
                        drThemmoi["Họ và tên"] = item.HoVaTen;
                        // This reverses the search format, so "19900305" becomes "05/03/1990". A
                        // null or differently formatted value is exported as stored, or as an
                        // empty cell when missing.
                        try
                        {
                            drThemmoi["Ngày sinh"] = DateTime.ParseExact(item.NgaySinh, "yyyyMMdd", null).ToString("dd/MM/yyyy");
                        }
                        catch
                        {
                            drThemmoi["Ngày sinh"] = string.IsNullOrEmpty(item.NgaySinh) ? "" : item.NgaySinh;
                        }
                        drThemmoi["Số chứng minh"] = item.SoCMT;
                        drThemmoi["Ngày cấp CMT/HC"] = item.NgayCapCMT != null ? item.NgayCapCMT.Value.ToString("dd/MM/yyyy") : string.Empty;
                        drThemmoi["Nơi cấp CMT"] = (string.IsNullOrEmpty(item.TenNoiCapCMT) ? string.Empty : item.TenNoiCapCMT);
                        drThemmoi["Tên quốc tịch"] = (string.IsNullOrEmpty(item.TenQT) ? string.Empty : item.TenQT);

                        if (!string.IsNullOrEmpty(item.TenDVHC_TT))
                        {
                            // Joins the detail address and the administrative unit with "-", for
                            // example "12 X" and "Ward Y" give "12 X-Ward Y". Without a unit name,
                            // only the detail part is exported.
                            drThemmoi["Địa chỉ TT chi tiết"] = item.ChiTiet_TT + "-" + item.TenDVHC_TT;
                        }
                        else
                        {
                            drThemmoi["Địa chỉ TT chi tiết"] = item.ChiTiet_TT;
                        }
                        if (!string.IsNullOrEmpty(item.TenDVHC_CT))
                        {
                            drThemmoi["Địa chỉ CT chi tiết"] = item.ChiTiet_CT + "-" + item.TenDVHC_CT;
                        }
                        else
                        {
                            drThemmoi["Địa chỉ CT chi tiết"] = item.ChiTiet_CT;
                        }
                        drThemmoi["Loại Hồ sơ"] = item.TenLoaiHs;
                        drThemmoi["Ngày nhận Hồ sơ"] = item.NgayNhanHSo != null ? item.NgayNhanHSo.Value.ToString("dd/MM/yyyy") : string.Empty;
                        drThemmoi["Hạng GPLX"] = (string.IsNullOrEmpty(item.HangGPLX) ? string.Empty : item.HangGPLX);

                        try
                        {
                            // Zero means "not given" and exports as an empty cell. The same holds
                            // for the next two numeric columns, and any exception also leaves the
                            // cell empty.
                            drThemmoi["Năm học lái xe"] = item.NamHocLX.Equals(0) ? "" : item.NamHocLX.ToString();
                        }
                        catch
                        {
                            drThemmoi["Năm học lái xe"] = "";
                        }
                        drThemmoi["Nơi đã học lái xe"] = string.IsNullOrEmpty(item.TenDV) ? "" : item.TenDV;
                        drThemmoi["Lý do cấp đổi"] = string.IsNullOrEmpty(item.LyDoCapDoi) ? "" : item.LyDoCapDoi;
                        drThemmoi["Mục đích"] = string.IsNullOrEmpty(item.MucDichCapDoi) ? "" : item.MucDichCapDoi;
                        try
                        {
                            drThemmoi["Số năm lái xe"] = item.SoNamLX.Equals(0) ? "" : item.SoNamLX.ToString();
                        }
                        catch
                        {
                            drThemmoi["Số năm lái xe"] = "";
                        }
                        try
                        {
                            drThemmoi["Số Km lái xe an toàn"] = item.SoKmLXAnToan.Equals(0) ? "" : item.SoKmLXAnToan.ToString();
                        }
                        catch
                        {
                            drThemmoi["Số Km lái xe an toàn"] = "";
                        }

                        drThemmoi["Trạng thái thu nhận"] = string.IsNullOrEmpty(item.TenTT) ? "" : item.TenTT;
                        drThemmoi["Ghi chú"] = string.IsNullOrEmpty(item.GhiChuHS) ? "" : item.GhiChuHS;
                        drThemmoi["Đường dẫn ảnh"] = string.IsNullOrEmpty(item.DuongDanAnh) ? "" : item.DuongDanAnh;
                        drThemmoi["Mã kỳ sát hạch"] = string.IsNullOrEmpty(item.MaKySH) ? "" : item.MaKySH;
                        drThemmoi["Số GPLX đã có"] = string.IsNullOrEmpty(item.SoGPLXDaCo) ? "" : item.SoGPLXDaCo;
                        drThemmoi["Hạng GPLX đã có"] = string.IsNullOrEmpty(item.HangGPLXDaCo) ? "" : item.HangGPLXDaCo;
                        try
                        {
                            // A value that trims to "|" is treated as empty. A null value throws
                            // on `Trim` and also yields an empty cell.
                            drThemmoi["Nơi cấp GPLX đã có"] = (item.NoiCapGPLXDaCo.Trim() == "|") ? "" : item.NoiCapGPLXDaCo;
                        }
                        catch
                        {
                            drThemmoi["Nơi cấp GPLX đã có"] = "";
                        }
                        try
                        {
                            // "TRONG" is replaced with a space before the same "|" check. A null
                            // value ends in the catch with an empty cell.
                            strNoiTT = item.DonViCapGPLXDaCo.Replace("TRONG", " ");
                            drThemmoi["Đơn vị cấp GPLX đã có"] = (strNoiTT.Trim() == "|") ? "" : strNoiTT;
                        }
                        catch
                        {
                            drThemmoi["Đơn vị cấp GPLX đã có"] = "";
                        }
                        try
                        {
                            // Any exception from `ConvertStrNgayGPLXHC` leaves the cell empty
                            // rather than stopping the export. The same holds for the two date
                            // columns after it.
                            drThemmoi["Ngày trúng tuyển GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayTTGPLXDaCo);
                        }
                        catch
                        {
                            drThemmoi["Ngày trúng tuyển GPLX đã có"] = "";
                        }
                        try
                        {
                            drThemmoi["Ngày cấp GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayCapGPLXDaCo);
                        }
                        catch
                        {
                            drThemmoi["Ngày cấp GPLX đã có"] = "";
                        }
                        try
                        {
                            drThemmoi["Ngày hết hạn GPLX đã có"] = ConvertStrNgayGPLXHC(item.NgayHHGPLXDaCo);
                        }
                        catch
                        {
                            drThemmoi["Ngày hết hạn GPLX đã có"] = "";
                        }

                        dattbl.Rows.Add(drThemmoi);
                    }
                    // Hosts the export control with the filled table. `AutoSize` on the form sizes
                    // the dialog to that control.
                    frm.Controls.Add(new xlsExportUC(dattbl, true));
                    // Shown modally, so the handler waits until the export dialog is closed.
                    frm.ShowDialog();

                }
                else
                {
                    MessageBox.Show("Trong danh sách không có Hồ sơ kết xuất", "Thông báo");
                }

            }
            catch (Exception ex)
            {
                // Any failure in building criteria, querying or filling the table is shown as its
                // bare message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
