/*
 * Imports offline approval results for driving-licence records from a file the user picks. A .zip
 * is first extracted next to itself, and the XML is checked by XMLUtils.VerifyXmlFile. Approval
 * entries are then read from it and written onto matching NguoiLX_HoSo rows inside one
 * transaction, and the user sees a success message or the error text. The other handlers switch
 * the database combo box to index 1 for the second tab or lost-licence lookup, open a registration
 * dialog, and dispose designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORLELIO.GPLX.XML.VpdkAndJaltaVo;
using NORLELIO.GPLX.XML.DAL;
using System.Linq;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucTimKiemHS : UserControl
    {
        #region Thong ke ket qua cap GPLX OFFLINE
        /// <summary>
        /// Runs the whole import in one pass: choose the file, verify it, parse the entries, update
        /// the database, then report. Any exception not handled inside is shown in an error box.
        /// </summary>
        private void btnKetquaDuyetHosoOffline_Click(object sender, EventArgs e)
        {
            try
            {
                #region Cap nhat ket qua phe duyet tu file XML
                string filePath = string.Empty;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    filePath = openFileDialog1.FileName;
                    // The archive is unpacked into its own folder, and the XML inside is expected
                    // to share its base name, so D:\kq\ketqua.zip is then read as
                    // D:\kq\ketqua.xml.
                    if (filePath.EndsWith(".zip"))
                    {
                        ZIPUtils.UnZipFile(filePath, System.IO.Path.GetDirectoryName(filePath), string.Empty, false);
                        filePath = openFileDialog1.FileName.Replace(".zip", ".xml");
                    }

                    // A file that fails verification stops the import before any record is read or
                    // written.
                    bool isCorrect = NORLELIO.GPLX.XML.DAL.XMLUtils.VerifyXmlFile(filePath);
                    if (!isCorrect)
                    {
                        MessageBox.Show(string.Format("Nội dung của Tệp dữ liệu {0} đã bị thay đổi trái phép\nBạn vui lòng chọn tệp dữ liệu khác!", filePath), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                List<VpdkAndJaltaVoEntity> lstEntity = new List<VpdkAndJaltaVoEntity>();
                string msg = string.Empty;
                bool status = true;
                // If the dialog was cancelled, filePath stays empty and the handler ends without
                // any message.
                if (!string.IsNullOrEmpty(filePath))
                {
                    lstEntity = VpdkAndJaltaVoDAL.GetListKetquaPheduyet(filePath, ref msg);
                    // A null or empty list skips the database step and shows msg as the error,
                    // using whatever text GetListKetquaPheduyet set through its ref parameter.
                    if (lstEntity != null && lstEntity.Count > 0)
                    {
                        #region Cap nhat xuong CSDL
                        System.Data.Common.DbTransaction transaction = null;
                        // Each click builds a new data context on _ConnectionString, replacing the
                        // one in the field.
                        _dbCtxVPDK = new NORLELIO.GPLX.DAL.VPDK.LINQDATA.GPLX_VPDKDataContext(_ConnectionString);

                        // Truong hop ket noi dang bi pending
                        #region Dong ket noi xuong CSDL
                        try
                        {
                            // An open connection is closed first so that the Open call below
                            // starts cleanly. Errors while closing are ignored.
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == System.Data.ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                        catch
                        { }
                        #endregion

                        #region Mo lai ket noi de thuc hien tao transaction moi
                        _dbCtxVPDK.Connection.Open();
                        transaction = _dbCtxVPDK.Connection.BeginTransaction();
                        #endregion

                        // The context is bound to the transaction so that every SubmitChanges
                        // below runs inside it.
                        _dbCtxVPDK.Transaction = transaction;

                        try
                        {
                            #region Sua thong tin xuong DB
                            foreach (VpdkAndJaltaVoEntity it in lstEntity)
                            {
                                // Entries whose MaDK has no matching record are skipped without
                                // notice.
                                NORLELIO.GPLX.DAL.VPDK.LINQDATA.NguoiLX_HoSo insUpdate = _dbCtxVPDK.NguoiLX_HoSos.Where(q => q.MaDK == it.MaDK).FirstOrDefault();
                                if (insUpdate != null)
                                {
                                    insUpdate.TT_XuLy = it.TrangThaiXuly;
                                    // Only the CHUYEN_TRA status resets Transfer_flag to 0. Other
                                    // statuses leave the flag unchanged.
                                    if (!string.IsNullOrEmpty(it.TrangThaiXuly) && it.TrangThaiXuly.Equals(HoSoTrangThai.CHUYEN_TRA.GiaTri)) { insUpdate.Transfer_flag = 0; }
                                    insUpdate.NguoiKTBC2 = it.NguoiPheDuyet;
                                    // An approval date that cannot be converted is stored as null
                                    // instead of failing the import.
                                    try { insUpdate.NgayKTBC2 = it.NgayPheDuyet == null ? (DateTime?)null : Convert.ToDateTime(it.NgayPheDuyet); }
                                    catch { insUpdate.NgayKTBC2 = null; }
                                    insUpdate.GhiChu = it.YKienPheDuyet;
                                    // Changes are submitted per record, but they become permanent
                                    // only at the single Commit. Any exception rolls back every
                                    // record from this file and shows its message.
                                    _dbCtxVPDK.SubmitChanges();
                                }
                            }
                            transaction.Commit();
                            status = true;
                            #endregion
                        }
                        catch (Exception exx)
                        {
                            if (transaction != null)
                            {
                                transaction.Rollback();
                            }
                            msg = exx.Message;
                            status = false;
                        }
                        finally
                        {
                            // The connection is closed whether the commit succeeded or not.
                            if (_dbCtxVPDK.Connection != null && _dbCtxVPDK.Connection.State == System.Data.ConnectionState.Open)
                            {
                                _dbCtxVPDK.Connection.Close();
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        status = false;
                    }

                    if (status)
                        MessageBox.Show("Cập nhật dữ liệu thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(msg, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the second tab. Opening it focuses the name field and selects the
                // second database option.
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

        #region Tra cuu matGPLX offline
        private void rbTraCuuMatGPLX_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the option applies these settings; unchecking it does not restore
            // them. The database choice is then locked, and the licence-type and receipt-date
            // columns are shown.
            if (rbTraCuuMatGPLX.Checked)
            {
                cboCSDL.SelectedIndex = 1;
                cboCSDL.Enabled = false;
                atxtDonViCapGPLXHC.Enabled = false;
                dgvGplx.Columns["grLoaiHS"].Visible = true;
                dgvGplx.Columns["grNgayNhanHS"].Visible = true;
            }
        }
        #endregion

        private void btnGetDataDVCC3_Click(object sender, EventArgs e)
        {
            try
            {
                // The registration form opens modally, and any exception from it is swallowed.
                NORLELIO.GPLX.CSDT.PM4.DVCC3.frmDangKyOnline frm = new DVCC3.frmDangKyOnline();
                frm.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
