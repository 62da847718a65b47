/*
 * Edits a stored application file ("hồ sơ") and fills the exam-session picker for this user
 * control. UpdateHoSo copies the form controls onto the stored NguoiLX_HoSoEntity. It then deletes
 * the file's document rows and header, reinserts them, and commits or rolls back the whole change
 * together. The exam-session methods ask the hServices web service for the sessions of
 * strMaJaltaVo through TraCuuKySH, bind them to cboMaKySH, and show the chosen session's date and
 * centre. These methods share the control's fields (hServices, strMaJaltaVo, strHang, sMaKySH),
 * and TraCuuKySH sets hServices.Url before the other web calls here use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;

//DAL Entities
using VPDKEntities = NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Xml.Linq;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;


namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        /// <summary>
        /// Saves the edited file back to the database. Success, a failed step and an exception each
        /// end in a message box, so callers get no return value.
        /// </summary>
        private void UpdateHoSo()
        {
           
            try
            {
                // Load thông tin bổ sung cho hồ sơ: Số GPLX đã cấp, Hạng GPLX, Ngày cấp, ngày hết hạn, ngay thu hồi
                string strSoGPLXDaCo = "";
                // strHang is a field, not a local, so this reset and the value GetGPLXHCInfo
                // writes into it stay visible to the rest of the control after the method ends.
                strHang = "";
                string strDVCap = "";
                string strNoiCap = "";
                string strNgayCap = "";
                string strNgayHH = "";
                string strNgayTTGPLXDaCo = "";

                // With no entries all seven strings stay empty, and the block that copies the
                // previous-licence data is skipped.
                if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
                {
                    GetGPLXHCInfo(iLstGPLXHCs, ref strSoGPLXDaCo, ref strHang, ref strDVCap, ref strNoiCap,
                        ref strNgayCap, ref strNgayTTGPLXDaCo, ref strNgayHH);
                }

                // A null value leaves DonViHocLX null later; any other value must be a
                // DM_DonViGTVTEntity or the cast throws into the outer catch.
                string strMaDvHocLX = atxtNoiDaHocLX.Value == null ? null : ((VPDKEntities.DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;

                // Cập nhật hồ sơ

                VPDKEntities.NguoiLX_HoSoEntity iNguoiLxHS = new VPDKEntities.NguoiLX_HoSoEntity();
                VPDKEntities.NguoiLXHS_GiayToEntity iHsGiayTo;

                VPDKEntities.NguoiLX_HoSoEntity iNguoiLxHSTemp = new VPDKEntities.NguoiLX_HoSoEntity();
                iNguoiLxHSTemp.MaDK = txtMaDKHS.Text.Trim();
                iNguoiLxHSTemp.SoHoSo = txtSoHS.Text.Trim();
                // The stored row is loaded by MaDK and SoHoSo, so fields this method never sets
                // keep their stored values through the delete and reinsert. A null result throws
                // on the next line and is reported by the outer catch.
                iNguoiLxHS = NORLELIO.GPLX.BO.VPDK.BASE.NguoiLX_HoSoBOBase.SelectById(iNguoiLxHSTemp);

                iNguoiLxHS.MaDK = txtMaDKHS.Text.Trim();
                iNguoiLxHS.SoHoSo = txtSoHS.Text.Trim();
                iNguoiLxHS.MaJaltaVo = strMaJaltaVo;
                iNguoiLxHS.MaCSDT = strMaCSDT;
                iNguoiLxHS.MaDVNhanHSo = strNoiNhanHS;
                // No selection gives 0. A non-numeric value throws FormatException, which the
                // outer catch shows.
                iNguoiLxHS.MaLoaiHs = cboLoaiHS.SelectedValue == null ? 0 : Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                iNguoiLxHS.GiayCNSK = chkGKSK.Checked;
                if (cboLoaiHS.SelectedValue != null)
                {
                    // For example, type 2 takes the training class and course from the form, while
                    // type 4 keeps whatever the loaded record held.
                    if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim()) <= 3)
                    {
                        iNguoiLxHS.HangDaoTao = string.IsNullOrEmpty(txtHangDT.Text.Trim()) ? null : txtHangDT.Text.Trim();
                        iNguoiLxHS.MaKhoaHoc = cboMaKhoaHoc.SelectedValue == null ? null : cboMaKhoaHoc.SelectedValue.ToString();
                    }
                }

                // Thông tin bổ sung
                if (!string.IsNullOrEmpty(strSoGPLXDaCo))
                {
                    // Each string keeps everything after its first character. If SoGPLX is
                    // non-empty but another string is empty, Substring(1, -1) throws
                    // ArgumentOutOfRangeException and the outer catch reports it.
                    iNguoiLxHS.SoGPLXDaCo = strSoGPLXDaCo.Substring(1, strSoGPLXDaCo.Length - 1);
                    iNguoiLxHS.DonViCapGPLXDaCo = strDVCap.Substring(1, strDVCap.Length - 1);
                    iNguoiLxHS.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    iNguoiLxHS.NoiCapGPLXDaCo = strNoiCap.Substring(1, strNoiCap.Length - 1);
                    iNguoiLxHS.NgayCapGPLXDaCo = strNgayCap.Substring(1, strNgayCap.Length - 1);
                    iNguoiLxHS.NgayHHGPLXDaCo = strNgayHH.Substring(1, strNgayHH.Length - 1);
                    iNguoiLxHS.NgayTTGPLXDaCo = strNgayTTGPLXDaCo.Substring(1, strNgayTTGPLXDaCo.Length - 1);
                }

                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                {
                    // A non-numeric entry throws here, before any database work starts.
                    iNguoiLxHS.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                }
                else
                {
                    iNguoiLxHS.SoNamLX = null;
                }

                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                {
                    iNguoiLxHS.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else
                {
                    iNguoiLxHS.SoKmLXAnToan = null;
                }

                // When the group is hidden, these fields keep the values loaded from the database.
                if (grbTTBoSung.Visible)
                {
                    // GroupBox trình độ
                    if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                    {
                        iNguoiLxHS.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                    }
                    else
                    {
                        iNguoiLxHS.NamHocLX = null;
                    }

                    iNguoiLxHS.DonViHocLX = strMaDvHocLX;
                    iNguoiLxHS.LyDoCapDoi = txtLyDo.Text.Trim();
                    iNguoiLxHS.MucDichCapDoi = txtMucDich.Text.Trim();
                }

                if (grbKySH.Visible)
                {
                    // GroupBox kỳ sát hạch
                    iNguoiLxHS.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                    // Both boxes checked gives 3, theory only gives 2, and practical only gives 7.
                    // With neither checked NoiDungSH is left as loaded.
                    if (chkSHLyThuyet.Checked == true && chkSHThucHanh.Checked == true)
                    {
                        iNguoiLxHS.NoiDungSH = 3;
                    }
                    else if (chkSHLyThuyet.Checked == true && chkSHThucHanh.Checked == false)
                    {
                        iNguoiLxHS.NoiDungSH = 2;
                    }
                    else if (chkSHLyThuyet.Checked == false && chkSHThucHanh.Checked == true)
                    {
                        iNguoiLxHS.NoiDungSH = 7;
                    }
                }

                iNguoiLxHS.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                iNguoiLxHS.GhiChu = rtbGhiChuHS.Text.Trim();
                // An empty return-date picker stores null, while NgayTao always takes the receipt
                // date.
                iNguoiLxHS.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                iNguoiLxHS.NgayTao = dtpNgayNhanHS.GetDateTimeValue();
                iNguoiLxHS.NgaySua = NORLELIO.GPLX.BO.VPDK.NguoiLX_HoSoBO.GetNgayHeThong();
                iNguoiLxHS.NguoiSua = strNguoiTao;

                // Xoá danh mục giấy tờ trong Hồ sơ
                iHsGiayTo = new VPDKEntities.NguoiLXHS_GiayToEntity();
                // The key is set now for the delete. SoHoSo is replaced with the number returned
                // by the reinsert before any document row is written.
                iHsGiayTo.MaDK = txtMaDKHS.Text.Trim();
                iHsGiayTo.SoHoSo = txtSoHS.Text.Trim();
                // The deletes, the reinsert and the document rows run on one context in one
                // transaction, committed only when every step succeeded; otherwise it is rolled back
                // below, so the file and its documents stay as they were.
                NORLELIO.GPLX.DAL.VPDK.NguoiLX_HoSoDAL dalHoSo = new NORLELIO.GPLX.DAL.VPDK.NguoiLX_HoSoDAL();
                // Sharing dalHoSo's context puts both DALs' commands on the one connection and
                // transaction opened below.
                NORLELIO.GPLX.DAL.VPDK.NguoiLXHS_GiayToDAL dalGiayTo = new NORLELIO.GPLX.DAL.VPDK.NguoiLXHS_GiayToDAL { ctx = dalHoSo.ctx };
                dalHoSo.ctx.Connection.Open();
                dalHoSo.ctx.Transaction = dalHoSo.ctx.Connection.BeginTransaction();
                try
                {
                    if (!dalGiayTo.DeleteRecord2(iHsGiayTo))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                        // Returning here skips the log call after the try, and the finally block
                        // still rolls back.
                        return;
                    }

                    // The header row is deleted and reinserted rather than updated, after the document
                    // rows above; if the delete or the insert below fails, the method returns and both
                    // deletes are rolled back.
                    if (!dalHoSo.DeleteRecord(iNguoiLxHS))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                        return;
                    }

                    // The header is written again and the number it returns is the one used for
                    // the document rows and shown in txtSoHS after commit.
                    String strSoHoSoNew = dalHoSo.InsertRecord2(iNguoiLxHS);
                    if (string.IsNullOrEmpty(strSoHoSoNew))
                    {
                        Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                        return;
                    }

                    iHsGiayTo.SoHoSo = strSoHoSoNew.Trim();
                    bool bIsTrue = true;
                    // Insert danh mục giấy tờ trong Hồ sơ
                    for (int iRow = 0; iRow < dgvsHS_GT.RowCount; iRow++)
                    {
                        // Only rows whose first cell is checked are written. The same entity is
                        // reused, so each insert overwrites MaGT and TenGT from the previous row.
                        if (dgvsHS_GT.Rows[iRow].Cells[0].Value != null && dgvsHS_GT.Rows[iRow].Cells[0].Value.Equals(true))
                        {
                            iHsGiayTo.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[iRow].Cells[MaGT.Name].Value);
                            iHsGiayTo.TenGT = dgvsHS_GT.Rows[iRow].Cells[TenGT.Name].Value.ToString();
                            iHsGiayTo.TrangThai = true;
                            if (dalGiayTo.InsertRecord(iHsGiayTo))
                            {
                                bIsTrue = true;
                            }
                            else
                            {
                                // Stops at the first failed insert; the transaction is then rolled
                                // back, so nothing of this update is kept.
                                bIsTrue = false;
                                break;
                            }
                        }
                    }

                    // Both success and a failed document insert are logged as successful below; only
                    // exceptions are logged as errors.
                    if (bIsTrue == true)
                    {
                        // Commit happens before the finally block runs. A committed transaction
                        // reports a null Connection, so no rollback follows.
                        dalHoSo.ctx.Transaction.Commit();
                        txtSoHS.Text = strSoHoSoNew.Trim();
                        Utils.ShowMessageBox(Utils.MessType.Success, MESSAGE_SUSSES_EDIT);
                    }
                    else
                    {
                        // No commit is made, so the rollback in finally undoes both deletes and
                        // every document row already inserted.
                        Utils.ShowMessageBox(Utils.MessType.Warning, MESSAGE_USESSES_EDIT);
                    }
                }
                finally
                {
                    // Still open when a step failed or threw: nothing of this update is kept.
                    if (dalHoSo.ctx.Transaction.Connection != null) dalHoSo.ctx.Transaction.Rollback();
                    dalHoSo.ctx.Dispose();
                }

                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", Utils.GetUser(ParentForm));
            }
            catch (Exception ex)
            {
                // This also catches failures while opening the connection or beginning the
                // transaction, and any exception from the rollback or dispose in finally.
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, Utils.GetUser(ParentForm));
            }
        }

        /// <summary>
        /// Rebinds cboMaKySH to the sessions returned by the web service, placing the entry for
        /// sMaKySH first, and leaves nothing selected.
        /// </summary>
        private void NapKySatHach(string sMaKySH)
        {
            VPDKEntities.KySHEntity iKySH = new VPDKEntities.KySHEntity();
            ObjKySatHachSo[] iList = TraCuuKySH(iKySH);
            ObjKySatHachSo oKySatHachSoFind = iList.Where(X => X.MaKySH == sMaKySH).FirstOrDefault();
            List<ObjKySatHachSo> listKySH = new List<ObjKySatHachSo>();
            if (oKySatHachSoFind == null)
            {
                // Used only when the list lacks the code, for example when the search failed and
                // returned an empty array. A null result adds nothing.
                KySH iKySHF = hServices.SelectByIdKySh(sMaKySH, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                if (iKySHF != null)
                {
                    oKySatHachSoFind = new ObjKySatHachSo() { MaKySH = iKySHF.MaKySH, NgaySH = iKySHF.NgaySH, MaTTSH = iKySHF.MaTTSH };
                }
                else
                {
                    oKySatHachSoFind = null;
                }
            }

            // If the match came from iList, it is added again by the loop, so it appears both
            // first and in its own place.
            if (oKySatHachSoFind != null)
                listKySH.Add(oKySatHachSoFind);
            foreach (ObjKySatHachSo item in iList)
            {
                listKySH.Add(item);
            }
            cboMaKySH.DataSource = listKySH;
            cboMaKySH.DisplayMember = "MaKySH";
            cboMaKySH.ValueMember = "MaKySH";
            // No item has an empty code, so this clears the selection rather than choosing an
            // item.
            cboMaKySH.SelectedValue = string.Empty;
        }

        void XuLy_CboKySatHach()
        {
            try
            {
                // Stores the chosen code in the sMaKySH field, or an empty string when nothing is
                // selected.
                sMaKySH = cboMaKySH.SelectedValue == null ? string.Empty : cboMaKySH.SelectedValue.ToString();
                if (!string.IsNullOrEmpty(sMaKySH))
                {
                    ObjKySatHachSo iKySH = ((ObjKySatHachSo)cboMaKySH.SelectedItem);
                    // A non-empty selected value means SelectedItem is the bound ObjKySatHachSo.
                    if (iKySH.NgaySH != null || string.IsNullOrWhiteSpace(iKySH.NgaySH.ToString()) == false)
                    {
                        dtpNgaySH.SetDateTimeNullableValue(Convert.ToDateTime(iKySH.NgaySH));
                        if (!string.IsNullOrEmpty(iKySH.MaTTSH))
                        {
                            VPDKEntities.DM_DonViGTVTEntity iSokSHTem = new VPDKEntities.DM_DonViGTVTEntity();
                            iSokSHTem.MaDV = iKySH.MaTTSH;
                            VPDKEntities.DM_DonViGTVTEntity iTTSH = NORLELIO.GPLX.BO.VPDK.BASE.DM_DonViGTVTBOBase.SelectById(iSokSHTem);
                            // If the centre lookup returns null, the exception is swallowed by the
                            // empty catch. The date field has already been updated and the centre
                            // name keeps its old text.
                            txtTrungTamSH.Text = iTTSH.TenDV.ToString();
                        }
                    }
                }
                else
                {
                    cboMaKySH.SelectedValue = string.Empty;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fetches every exam session for strMaJaltaVo. The filter's centre and code are cleared
        /// first, so the values passed in never narrow the search.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(VPDKEntities.KySHEntity fillter)
        {
            try
            {
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                // The service address is read from the system parameter on each call and stays on
                // hServices for the SelectByIdKySh call the callers make next.
                string strURL = NORLELIO.GPLX.QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                hServices.Url = strURL;
                return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
            }
            catch (Exception)
            {
                // Any failure, including a bad URL or an unreachable service, yields an empty
                // array, so callers fall back to looking up the single code.
                return new ObjKySatHachSo[0];
            }
        }

        /// <summary>
        /// Rebinds cboMaKySH the same way as NapKySatHach, then selects sMaKySH and fills the date
        /// and centre. Unlike XuLy_CboKySatHach it has no try/catch, so lookup exceptions reach the
        /// caller.
        /// </summary>
        void XuLy_KySatHach(string sMaKySH)
        {
            VPDKEntities.KySHEntity iKySH = new VPDKEntities.KySHEntity();
            ObjKySatHachSo[] iList = TraCuuKySH(iKySH);
            ObjKySatHachSo oKySatHachSoFind = iList.Where(X => X.MaKySH == sMaKySH).FirstOrDefault();
            List<ObjKySatHachSo> listKySH = new List<ObjKySatHachSo>();
            if (oKySatHachSoFind == null)
            {
                KySH iKySHF = hServices.SelectByIdKySh(sMaKySH, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                if (iKySHF != null)
                {
                    oKySatHachSoFind = new ObjKySatHachSo() { MaKySH = iKySHF.MaKySH, NgaySH = iKySHF.NgaySH, MaTTSH = iKySHF.MaTTSH };
                }
                else
                {
                    oKySatHachSoFind = null;
                }
            }

            if (oKySatHachSoFind != null)
                listKySH.Add(oKySatHachSoFind);
            foreach (ObjKySatHachSo item in iList)
            {
                listKySH.Add(item);
            }
            cboMaKySH.DataSource = listKySH;
            cboMaKySH.DisplayMember = "MaKySH";
            cboMaKySH.ValueMember = "MaKySH";
            // bIs is true exactly when the code was found in the list or by the fallback lookup,
            // since that entry was added to listKySH above.
            bool bIs = false;
            foreach (var item in listKySH)
            {
                if (item.MaKySH == sMaKySH)
                {
                    bIs = true;
                    break;
                }
            }
            if (bIs)
            {
                // Selecting by value makes SelectedItem the matching ObjKySatHachSo, which the
                // lines below read.
                cboMaKySH.SelectedValue = sMaKySH;
                ObjKySatHachSo iKySH1 = ((ObjKySatHachSo)cboMaKySH.SelectedItem);
                if (iKySH1.NgaySH != null || string.IsNullOrWhiteSpace(iKySH1.NgaySH.ToString()) == false)
                {
                    dtpNgaySH.SetDateTimeNullableValue(Convert.ToDateTime(iKySH1.NgaySH));
                    if (!string.IsNullOrEmpty(iKySH1.MaTTSH))
                    {
                        VPDKEntities.DM_DonViGTVTEntity iSokSHTem = new VPDKEntities.DM_DonViGTVTEntity();
                        iSokSHTem.MaDV = iKySH1.MaTTSH;
                        VPDKEntities.DM_DonViGTVTEntity iTTSH = NORLELIO.GPLX.BO.VPDK.BASE.DM_DonViGTVTBOBase.SelectById(iSokSHTem);
                        txtTrungTamSH.Text = iTTSH.TenDV.ToString();
                    }
                }
            }
            else
            {
                // An unknown code leaves the picker empty, and the date and centre fields are not
                // touched.
                cboMaKySH.SelectedValue = string.Empty;
            }
        }
    }
}
