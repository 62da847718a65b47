/*
 * Updates an application file and its document rows from the form's controls inside one database
 * transaction, and fills the session combo box from a lookup web service. UpdateHoSo loads the
 * stored record, overwrites its fields from the controls, then deletes and reinserts the record
 * and the checked document rows. TraCuuKySH supplies the session array to NapKySatHach and
 * XuLy_KySatHach, which both bind it to cboMaKySH, and XuLy_KySatHach also selects a given code.
 * XuLy_CboKySatHach copies the chosen item into the shared sMaKySH field and fills the session
 * date and centre name. All service calls use the shared hServices proxy and strMaJaltaVo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.BO.CSDT;
using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;
using System.IO.Compression;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using Entities = NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS
{
    public partial class ucThuNhanHS : UserControl
    {
        /// <summary>
        /// Rewrites the application file by deleting its document rows and the file record, then
        /// inserting both again, in that order. The steps run on one context in one transaction,
        /// committed only when every step succeeded, so a failure after a delete leaves the file and
        /// its documents as they were.
        /// </summary>
        private void UpdateHoSo()
        {
            try
            {
                // Fields of licences already held start empty, so the else branch below stores
                // empty strings when iLstGPLXHCs is null or empty. strHang is a field, so other
                // members can read it after this update.
                string strSoGPLXDaCo = "";
                strHang = "";
                string strDonViCapGPLXDaCo = "";
                string strNoiCapGPLXDaCo = "";
                string strNgayCapGPLXDaCo = "";
                string strNgayHHGPLXDaCo = "";
                string strNgayTTGPLXDaCo = "";
                if (iLstGPLXHCs != null && iLstGPLXHCs.Count > 0)
                {
                    GetGPLXHCInfo(iLstGPLXHCs, ref strSoGPLXDaCo, ref strHang, ref strDonViCapGPLXDaCo, ref strNoiCapGPLXDaCo, ref strNgayCapGPLXDaCo, ref strNgayTTGPLXDaCo, ref strNgayHHGPLXDaCo);
                }

                // Reads the code of the unit where driving was learned, or null when nothing is
                // picked. The value is only stored when grbTTBoSung is visible.
                string strMaDVHoc = atxtNoiDaHocLX.Value == null ? null : ((DM_DonViGTVT)(DM_DonViGTVTEntity)atxtNoiDaHocLX.Value).MaDV;
                NguoiLX_HoSoEntity objNguoiLX_HoSoEntity = new NguoiLX_HoSoEntity();
                NguoiLX_HoSoEntity objNguoiLX_HoSoEntity_ = new NguoiLX_HoSoEntity();
                objNguoiLX_HoSoEntity_.MaDK = txtMaDK.Text.Trim();
                objNguoiLX_HoSoEntity_.SoHoSo = txtSoHS.Text.Trim();
                // The stored record is loaded first so that fields this method does not set keep
                // their saved values through the delete and reinsert below.
                objNguoiLX_HoSoEntity = NguoiLX_HoSoBOBase.SelectById(objNguoiLX_HoSoEntity_);

                objNguoiLX_HoSoEntity.MaDK = txtMaDK.Text.Trim();
                objNguoiLX_HoSoEntity.SoHoSo = txtSoHS.Text.Trim();
                objNguoiLX_HoSoEntity.MaJaltaVo = strMaJaltaVo;
                objNguoiLX_HoSoEntity.MaCSDT = strMaCSDT;
                objNguoiLX_HoSoEntity.MaDVNhanHSo = strNoiNhanHS;
                // A selected value that is not an integer throws a FormatException, which reaches
                // the outer catch before any database work starts.
                objNguoiLX_HoSoEntity.MaLoaiHs = Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim());
                objNguoiLX_HoSoEntity.GiayCNSK = chkGKSK.Checked;
                // Types up to 3 take the training class and course from the form. For any other
                // type, the values loaded by SelectById are kept.
                if (Convert.ToInt32(cboLoaiHS.SelectedValue.ToString().Trim()) <= 3)
                {
                    objNguoiLX_HoSoEntity.HangDaoTao = string.IsNullOrEmpty(txtHangDT.Text.Trim()) ? null : txtHangDT.Text.Trim();
                    objNguoiLX_HoSoEntity.MaKhoaHoc = cboMaKhoaHoc.SelectedValue == null ? null : cboMaKhoaHoc.SelectedValue.ToString();
                }
                if (!string.IsNullOrEmpty(strSoGPLXDaCo))
                {
                    // Each built string loses its first character. For example, a 7-character
                    // string keeps its last 6 characters. All seven strings are trimmed only when
                    // the licence number is non-empty, so the others are assumed non-empty too,
                    // since Substring throws on an empty string.
                    objNguoiLX_HoSoEntity.SoGPLXDaCo = strSoGPLXDaCo.Substring(1, strSoGPLXDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.DonViCapGPLXDaCo = strDonViCapGPLXDaCo.Substring(1, strDonViCapGPLXDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.HangGPLXDaCo = strHang.Substring(1, strHang.Length - 1);
                    objNguoiLX_HoSoEntity.NoiCapGPLXDaCo = strNoiCapGPLXDaCo.Substring(1, strNoiCapGPLXDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.NgayCapGPLXDaCo = strNgayCapGPLXDaCo.Substring(1, strNgayCapGPLXDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.NgayHHGPLXDaCo = strNgayHHGPLXDaCo.Substring(1, strNgayHHGPLXDaCo.Length - 1);
                    objNguoiLX_HoSoEntity.NgayTTGPLXDaCo = strNgayTTGPLXDaCo.Substring(1, strNgayTTGPLXDaCo.Length - 1);
                }
                else
                {
                    objNguoiLX_HoSoEntity.SoGPLXDaCo = "";
                    objNguoiLX_HoSoEntity.DonViCapGPLXDaCo = "";
                    objNguoiLX_HoSoEntity.HangGPLXDaCo = "";
                    objNguoiLX_HoSoEntity.NoiCapGPLXDaCo = "";
                    objNguoiLX_HoSoEntity.NgayCapGPLXDaCo = "";
                    objNguoiLX_HoSoEntity.NgayHHGPLXDaCo = "";
                    objNguoiLX_HoSoEntity.NgayTTGPLXDaCo = "";
                }
                // An empty box stores null. Non-numeric text throws in Convert.ToInt32 and is
                // handled by the outer catch.
                if (!txtSoNamLX.Text.Trim().Equals(string.Empty))
                {
                    objNguoiLX_HoSoEntity.SoNamLX = Convert.ToInt32(txtSoNamLX.Text.Trim());
                }
                else { objNguoiLX_HoSoEntity.SoNamLX = null; }
                if (!txtSoKmLX.Text.Trim().Equals(string.Empty))
                {
                    objNguoiLX_HoSoEntity.SoKmLXAnToan = Convert.ToInt32(txtSoKmLX.Text.Trim());
                }
                else { objNguoiLX_HoSoEntity.SoKmLXAnToan = null; }
                // Supplementary fields are only overwritten while their group box is shown.
                // Otherwise the values read by SelectById stay.
                if (grbTTBoSung.Visible)
                {
                    if (!txtNamDaHocLX.Text.Trim().Equals(string.Empty))
                    {
                        objNguoiLX_HoSoEntity.NamHocLX = Convert.ToInt32(txtNamDaHocLX.Text.Trim());
                    }
                    else { objNguoiLX_HoSoEntity.NamHocLX = null; }
                    objNguoiLX_HoSoEntity.DonViHocLX = strMaDVHoc;
                    objNguoiLX_HoSoEntity.LyDoCapDoi = txtLyDo.Text.Trim();
                    objNguoiLX_HoSoEntity.MucDichCapDoi = txtMucDich.Text.Trim();
                }
                // When the session group is hidden, MaKySH keeps its stored value.
                if (grbKySH.Visible)
                {
                    objNguoiLX_HoSoEntity.MaKySH = cboMaKySH.SelectedValue == null ? null : cboMaKySH.SelectedValue.ToString();
                }
                objNguoiLX_HoSoEntity.HangGPLX = cboHangGPLX.SelectedValue == null ? null : cboHangGPLX.SelectedValue.ToString();
                objNguoiLX_HoSoEntity.GhiChu = rtbGhiChuHS.Text.Trim();
                // The return date may be null, but the creation date is taken from the
                // receive-date picker as a required value. The modification time comes from the
                // system date that NguoiLX_HoSoBO returns.
                objNguoiLX_HoSoEntity.NgayHenTra = dtpNgayTraGPLXDukien.GetDateTimeNullableValue();
                objNguoiLX_HoSoEntity.NgayTao = dtpNgayNhanHS.GetDateTimeValue();
                objNguoiLX_HoSoEntity.NgaySua = NguoiLX_HoSoBO.GetNgayHeThong();

                NguoiLXHS_GiayToEntity objNguoiLXHS_GiayToEntity = new NguoiLXHS_GiayToEntity();
                objNguoiLXHS_GiayToEntity.MaDK = txtMaDK.Text.Trim();
                objNguoiLXHS_GiayToEntity.SoHoSo = txtSoHS.Text.Trim();
                // Document rows are deleted before the file record, so no document row outlives
                // its file between the two deletes. All four steps run in one transaction on the
                // file DAL's context; the document DAL keeps a context of its own, so its two
                // procedures are called on this one.
                NORLELIO.GPLX.DAL.CSDT.NguoiLX_HoSoDAL dalHoSo = new NORLELIO.GPLX.DAL.CSDT.NguoiLX_HoSoDAL();
                // The connection is opened explicitly so that a transaction can be started on it
                // and attached to the context before any procedure runs.
                dalHoSo.ctx.Connection.Open();
                dalHoSo.ctx.Transaction = dalHoSo.ctx.Connection.BeginTransaction();
                try
                {
                    // Each stored procedure result of 0 is treated as success. Any other value
                    // ends the update with an error message, and the finally block rolls it back.
                    if (dalHoSo.ctx.usp_NguoiLXHS_GiayTo_Delete2(objNguoiLXHS_GiayToEntity.MaDK, objNguoiLXHS_GiayToEntity.SoHoSo) == 0)
                    {
                        if (dalHoSo.DeleteRecord(objNguoiLX_HoSoEntity))
                        {
                            // InsertRecord2 returns the file number of the reinserted record. An
                            // empty result counts as failure. The returned number is used for the
                            // document rows and shown in txtSoHS after commit.
                            string strSoHoSo = dalHoSo.InsertRecord2(objNguoiLX_HoSoEntity);
                            if (!(string.IsNullOrEmpty(strSoHoSo)))
                            {
                                objNguoiLXHS_GiayToEntity.SoHoSo = strSoHoSo.Trim();
                                // Starts true, so when no row is checked, the transaction commits
                                // with the file record only and no document rows.
                                bool bChkError = true;
                                // Only rows whose first cell is checked are inserted. The loop stops
                                // at the first insert that fails, and the transaction is then rolled
                                // back.
                                for (int i = 0; i < dgvsHS_GT.RowCount; i++)
                                {
                                    // Only a cell holding a boxed true matches. A null or false
                                    // cell, or any other value, skips the row.
                                    if (dgvsHS_GT.Rows[i].Cells[0].Value != null && dgvsHS_GT.Rows[i].Cells[0].Value.Equals(true))
                                    {
                                        objNguoiLXHS_GiayToEntity.MaGT = Convert.ToInt32(dgvsHS_GT.Rows[i].Cells[MaGT.Name].Value);
                                        // A null name cell throws here. The finally block then
                                        // rolls back, and the outer catch reports the error.
                                        objNguoiLXHS_GiayToEntity.TenGT = dgvsHS_GT.Rows[i].Cells[TenGT.Name].Value.ToString();
                                        objNguoiLXHS_GiayToEntity.TrangThai = true;
                                        if (dalHoSo.ctx.usp_NguoiLXHS_GiayTo_Insert(objNguoiLXHS_GiayToEntity.MaGT, objNguoiLXHS_GiayToEntity.MaDK, objNguoiLXHS_GiayToEntity.SoHoSo, objNguoiLXHS_GiayToEntity.TenGT, objNguoiLXHS_GiayToEntity.TrangThai) == 0)
                                        {
                                            bChkError = true;
                                        }
                                        else
                                        {
                                            bChkError = false;
                                            break;
                                        }
                                    }
                                }
                                if (bChkError)
                                {
                                    // The commit only happens on this path. Every other path
                                    // leaves the transaction open for the rollback in the finally
                                    // block.
                                    dalHoSo.ctx.Transaction.Commit();
                                    txtSoHS.Text = strSoHoSo.Trim();
                                    Utils.ShowMessageBox(Utils.MessType.Infomation, MESSAGE_SUSSES_EDIT);
                                }
                                else
                                {
                                    // There is no return on this path, so control goes on past the
                                    // finally block, and the rollback there discards all four
                                    // steps.
                                    Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                                }
                            }
                            else
                            {
                                Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                                // The return still runs the finally block first, so the rollback
                                // and dispose happen before the method exits. The log line after
                                // the try is skipped.
                                return;
                            }
                        }
                        else
                        {
                            Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                            return;
                        }
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, MESSAGE_USESSES_EDIT);
                        return;
                    }
                }
                finally
                {
                    // Still open when a step failed or threw: nothing of this update is kept.
                    if (dalHoSo.ctx.Transaction.Connection != null) dalHoSo.ctx.Transaction.Rollback();
                    // The context is disposed on every path, including after a commit. This is why
                    // a new NguoiLX_HoSoDAL is created on each call.
                    dalHoSo.ctx.Dispose();
                }
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "thành công", "");
            }
            catch (Exception ex)
            {
                // Catches errors from reading the controls and from the database steps. In the
                // second case the finally block has already rolled back.
                Utils.ShowMessageBox(Utils.MessType.Exception, ex);
                Common.WriteLog(this, "Thu nhận Hồ sơ: Cập nhật thông tin Hồ sơ", "lỗi: " + ex.Message, "");
            }
        }
        /// <summary>
        /// Binds every session returned by TraCuuKySH to cboMaKySH. When sMaKySH is not in that
        /// array, it is fetched by code and placed first. Nothing is selected afterwards.
        /// </summary>
        private void NapKySatHach(string sMaKySH)
        {
            //Nap DS Ky Sat hach
            KySHEntity fillter = new KySHEntity();
            // The result is an empty array when the service is unreachable, so the lookup below
            // then always goes through SelectByIdKySh.
            TracuuGplxSo.ObjKySatHachSo[] obArr = TraCuuKySH(fillter);
            TracuuGplxSo.ObjKySatHachSo obj = obArr.Where(q => q.MaKySH.Equals(sMaKySH)).FirstOrDefault();
            if (obj == null)
            {
                // This call has no catch of its own, so a service error here propagates to the
                // caller. Only the fields MaKySH, NgaySH and MaTTSH are copied into the list type.
                TracuuGplxSo.KySH objKSH = hServices.SelectByIdKySh(sMaKySH, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                if (objKSH != null)
                    obj = new ObjKySatHachSo() { MaKySH = objKSH.MaKySH, NgaySH = objKSH.NgaySH, MaTTSH = objKSH.MaTTSH };
                else obj = null;
            }                       
            List<TracuuGplxSo.ObjKySatHachSo> lstObj = new List<ObjKySatHachSo>();
            if (obj != null)
                lstObj.Add(obj);
            foreach (TracuuGplxSo.ObjKySatHachSo dr in obArr)
            {
                lstObj.Add(dr);
            }

            cboMaKySH.DataSource = lstObj;
            cboMaKySH.DisplayMember = "MaKySH";
            cboMaKySH.ValueMember = "MaKySH";
            // Setting an empty value clears the selection, unless some item's code is itself the
            // empty string.
            cboMaKySH.SelectedValue = string.Empty;

        }
        /// <summary>
        /// Runs after the session choice changes. It stores the chosen code in sMaKySH and, for a
        /// non-empty code, fills the session date and, when the session names a centre, the centre
        /// name.
        /// </summary>
        private void XuLy_CboKySatHach()
        {
            try
            {
                // The field becomes the empty string rather than null when nothing is selected, so
                // later IsNullOrEmpty checks behave the same for both.
                sMaKySH = cboMaKySH.SelectedValue == null ? string.Empty : cboMaKySH.SelectedValue.ToString();
                if (!string.IsNullOrEmpty(sMaKySH))
                {
                    TracuuGplxSo.ObjKySatHachSo objKSH = (TracuuGplxSo.ObjKySatHachSo)cboMaKySH.SelectedItem;
                    // SelectedItem is cast to the list type bound in NapKySatHach or
                    // XuLy_KySatHach. Binding any other type would throw here, and the empty catch
                    // would swallow that error.
                    dtpNgaySH.SetDateTimeNullableValue(Convert.ToDateTime(objKSH.NgaySH));
                    if (!string.IsNullOrEmpty(objKSH.MaTTSH))
                    {
                        Entities.DM_DonViGTVTEntity TT_Filter = new Entities.DM_DonViGTVTEntity();
                        TT_Filter.MaDV = objKSH.MaTTSH;
                        // A centre code that SelectById does not find makes TT null. The resulting
                        // exception is swallowed, leaving txtTrungTamSH unchanged.
                        Entities.DM_DonViGTVTEntity TT = DM_DonViGTVTBOBase.SelectById(TT_Filter);
                        txtTrungTamSH.Text = TT.TenDV.ToString();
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
        /// Lists every session for the department in strMaJaltaVo. The centre and session filters
        /// are always blanked first, so the argument only supplies a container. Any failure, or a
        /// URL the probe rejects, yields an empty array instead of an exception.
        /// </summary>
        private ObjKySatHachSo[] TraCuuKySH(KySHEntity fillter)
        {
            try
            {
                fillter.MaTTSH = string.Empty;
                fillter.MaKySH = string.Empty;
                // The service address is read from a system parameter on every call and assigned
                // before the probe, so a changed parameter takes effect without a restart.
                string sUrl = QTHT_ThamSoHTBO.GetGiaTriThamSo("URL_TRACUU_JALTAVO");
                hServices.Url = sUrl;
                if (ServiceExists(sUrl))
                    return hServices.TraCuuKySatHachBySo(strMaJaltaVo, fillter.MaTTSH, fillter.MaKySH, Utils.EncodeTo64(strMaJaltaVo));
                else
                    return new ObjKySatHachSo[] { };
            }
            catch (Exception)
            {
                return new ObjKySatHachSo[] { };
            }
        }

        /// <summary>
        /// Binds the same list as NapKySatHach, then selects sMaKySH and fills the date and centre
        /// name for it. When the code is neither in the array nor known to SelectByIdKySh, the
        /// selection is cleared.
        /// </summary>
        private void XuLy_KySatHach(string sMaKySH)
        {
            KySHEntity fillter = new KySHEntity();
            TracuuGplxSo.ObjKySatHachSo[] obArr = TraCuuKySH(fillter);
            TracuuGplxSo.ObjKySatHachSo obj = obArr.Where(q => q.MaKySH.Equals(sMaKySH)).FirstOrDefault();
            if (obj == null)
            {
                TracuuGplxSo.KySH objKSH = hServices.SelectByIdKySh(sMaKySH, strMaJaltaVo, Utils.EncodeTo64(strMaJaltaVo));
                if (objKSH != null)
                    obj = new ObjKySatHachSo() { MaKySH = objKSH.MaKySH, NgaySH = objKSH.NgaySH, MaTTSH = objKSH.MaTTSH };
                else obj = null;
            }
            List<TracuuGplxSo.ObjKySatHachSo> lstObj = new List<ObjKySatHachSo>();
            if (obj != null)
                lstObj.Add(obj);
            foreach (TracuuGplxSo.ObjKySatHachSo dr in obArr)
            {
                lstObj.Add(dr);
            }

            cboMaKySH.DataSource = lstObj;
            cboMaKySH.DisplayMember = "MaKySH";
            cboMaKySH.ValueMember = "MaKySH";
            // Searches the bound list for an exact, case-sensitive match with ==. This succeeds
            // whenever obj above was found or fetched.
            bool chk = false;
            foreach (TracuuGplxSo.ObjKySatHachSo ob in lstObj)
            {
                if (ob.MaKySH == sMaKySH)
                {
                    chk = true;
                    break;
                }
            }
            if (chk)
            {
                // Selecting by value makes SelectedItem the matching object, whose date and centre
                // are then copied into the form. Unlike XuLy_CboKySatHach, a failure here is not
                // caught and reaches the caller.
                cboMaKySH.SelectedValue = sMaKySH;
                TracuuGplxSo.ObjKySatHachSo objKSH = (TracuuGplxSo.ObjKySatHachSo)cboMaKySH.SelectedItem;
                dtpNgaySH.SetDateTimeNullableValue(Convert.ToDateTime(objKSH.NgaySH));
                if (!string.IsNullOrEmpty(objKSH.MaTTSH))
                {
                    Entities.DM_DonViGTVTEntity TT_Filter = new Entities.DM_DonViGTVTEntity();
                    TT_Filter.MaDV = objKSH.MaTTSH;
                    Entities.DM_DonViGTVTEntity TT = DM_DonViGTVTBOBase.SelectById(TT_Filter);
                    txtTrungTamSH.Text = TT.TenDV.ToString();
                }
            }
            else
            {
                // Leaves no session chosen, so dtpNgaySH and txtTrungTamSH keep whatever they
                // showed before.
                cboMaKySH.SelectedValue = string.Empty;
            }
        }
    }
}
