/*
 * Imports an offline approval result file into the registration records, and handles a few other
 * events of this search control. The import button reads a user-chosen file, unzips a .zip into
 * its own folder and switches to the .xml of the same base name, and checks that file with
 * XMLUtils.VerifyXmlFile. It then loads the result entities and updates matching NguoiLX_HoSo rows
 * by MaDK inside one transaction, on a fresh data context kept in _dbCtxVPDK. Success, or the
 * collected error text, is shown in a message box.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;
using NORLELIO.GPLX.XML.DAL;

#endregion

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    public partial class ucTimKiemHS : UserControl
    {
        #region Control
        private void btnKetquaDuyetHosoOffline_Click(object sender, EventArgs e)
        {
            try
            {
                // filePath stays empty if the dialog is cancelled, so the whole import below is
                // skipped without any message.
                string  filePath = string.Empty;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    filePath = openFileDialog1.FileName;
                    if (filePath.EndsWith(".zip"))
                    {
                        ZIPUtils.UnZipFile(filePath, System.IO.Path.GetDirectoryName(filePath), string.Empty, false);
                        // The .xml is expected to come out of the archive with the zip's base
                        // name, e.g. C:\kq\duyet.zip gives C:\kq\duyet.xml.
                        filePath = openFileDialog1.FileName.Replace(".zip", ".xml");
                    }

                    // A file that fails verification stops the handler before any database work.
                    if (!XMLUtils.VerifyXmlFile(filePath))
                    {
                        MessageBox.Show(
                            string.Format(
                                "Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép\nBạn vui lòng chọn tệp dữ liệu khác!",
                                filePath),
                            "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                List<VpdkAndJaltaVoEntity> listKetqua = new List<VpdkAndJaltaVoEntity>();
                string strReturnDesc = string.Empty;
                bool isOk = true;
                if (!string.IsNullOrEmpty(filePath))
                {
                    // strReturnDesc is filled by the DAL call and is the text shown when the
                    // returned list is null or empty.
                    listKetqua = VpdkAndJaltaVoDAL.GetListKetquaPheduyet(filePath, ref strReturnDesc);
                    //Update lại cho bảng NguoiLX_HoSo
                    if (listKetqua != null && listKetqua.Count > 0)
                    {
                        DbTransaction dbTran = null;
                        // A new context replaces the field on every import, and any connection it
                        // reports open is closed first so the Open below starts from a closed
                        // state.
                        _dbCtxVPDK = new GPLX_VPDKDataContext(_sConnString);
                        try
                        {
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                        catch{}
                        _dbCtxVPDK.Connection.Open();
                        dbTran = _dbCtxVPDK.Connection.BeginTransaction();

                        // Attaching the transaction to the context makes each SubmitChanges below
                        // run inside it.
                        _dbCtxVPDK.Transaction = dbTran;
                        try
                        {
                            foreach (VpdkAndJaltaVoEntity item in listKetqua)
                            {
                                // Results whose MaDK has no matching row are skipped silently.
                                NguoiLX_HoSo oHoSoVPDK = _dbCtxVPDK.NguoiLX_HoSos.Where(q => q.MaDK == item.MaDK).FirstOrDefault();
                                if (oHoSoVPDK != null)
                                {
                                    oHoSoVPDK.TT_XuLy = item.TrangThaiXuly;
                                    // For any other status, Transfer_flag keeps its current value.
                                    if (!string.IsNullOrEmpty(item.TrangThaiXuly) && item.TrangThaiXuly.Equals("15")) //Trả lại
                                    {
                                        oHoSoVPDK.Transfer_flag = 0;//Cho phép chỉnh sửa lại hs
                                    }
                                    oHoSoVPDK.NguoiKTBC2 = item.NguoiPheDuyet;
                                    try
                                    {
                                        // An unparsable approval date is stored as null instead of
                                        // aborting the whole import.
                                        oHoSoVPDK.NgayKTBC2 = string.IsNullOrEmpty(item.NgayPheDuyet) ? (DateTime?)null : Convert.ToDateTime(item.NgayPheDuyet);
                                    }
                                    catch
                                    {
                                        oHoSoVPDK.NgayKTBC2 = null;
                                    }
                                    oHoSoVPDK.GhiChu = item.YKienPheDuyet;
                                    // Changes are submitted per record but only committed after
                                    // the loop, so one failure rolls back every record already
                                    // submitted.
                                    _dbCtxVPDK.SubmitChanges();
                                }
                            }
                            dbTran.Commit();
                            isOk = true;

                        }
                        catch (Exception ex)
                        {
                            if (dbTran != null)
                            {
                                // The exception text then replaces strReturnDesc for the error
                                // message.
                                dbTran.Rollback();
                            }
                            strReturnDesc = ex.Message;
                            isOk = false;
                        }
                        finally
                        {
                            // Runs after both commit and rollback, so the connection is not left
                            // open.
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                    }
                    else
                    {
                        // A null or empty result list counts as a failure and shows the DAL's
                        // description.
                        isOk = false;
                    }
                    if (isOk)
                    {
                        MessageBox.Show("Cập nhật dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(strReturnDesc, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches errors from the dialog, unzip, verification and reading the file, which
                // happen outside the transaction's own handler.
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the second tab.
                if (tabControl1.SelectedIndex.Equals(1))
                {
                    txtHoTen.Focus();
                    // Selects the second database entry; the empty catch swallows an error if the
                    // combo has fewer items.
                    cboCSDL.SelectedIndex = 1;
                }
            }
            catch { }
        }

        private void rbTraCuuMatGPLX_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking does not re-enable these controls or hide the columns.
            if (rbTraCuuMatGPLX.Checked)
            {
                cboCSDL.SelectedIndex = 1;
                cboCSDL.Enabled = false;
                atxtDonViCapGPLXHC.Enabled = false;
                // Columns are looked up by name, so they must exist in dgvGplx.
                dgvGplx.Columns["grLoaiHS"].Visible = true;
                dgvGplx.Columns["grNgayNhanHS"].Visible = true;
            }
        }

        private void btnGetDataDVCC3_Click(object sender, EventArgs e)
        {
            try
            {
                CSDT.PM4.DVCC3.frmDangKyOnline frm = new CSDT.PM4.DVCC3.frmDangKyOnline();
                // Modal, so this blocks until the form closes; any error from it is swallowed.
                frm.ShowDialog();
            }
            catch { }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components, hence the check.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
