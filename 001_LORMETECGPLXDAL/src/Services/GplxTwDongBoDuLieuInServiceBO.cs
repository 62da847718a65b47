/*
 * Sends GPLX print data for driver registration codes to the central (TW) sync web service and
 * records the outcome of each call locally. Both public entry points follow the same steps. They
 * read the service URL from CommonBO, point a SOAP client at it and check that the URL can be
 * reached. Then, for each code, they build a request with GetDataSyncToTw and send it only when
 * that request carries an ObjGplxTw object. Each response is then passed to
 * UpdateTrangThaiDongBoDulieuTw, which writes the sync status onto the print-queue history row and
 * keeps at most one current error row per code.
 */
using System;
using System.Collections.Generic;
using LORMETEC.GPLX.DAL.Common;
using System.Linq;
using System.Web.Services.Protocols;
using NORLELIO.GPLX.QTHT;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;

using LORMETEC.GPLX.DAL.LormetecGplxTwSyncService;

namespace LORMETEC.GPLX.DAL.Services
{
    public partial class GplxTwDongBoDuLieuInServiceBO
    {
        /// <summary>
        /// A null or empty list does nothing. If the reachability check fails, nothing is sent.
        /// Once the loop starts, each code is handled on its own: any exception for one code is
        /// swallowed, so the remaining codes are still sent.
        /// </summary>
        public void DongBoDuLieuInByList(List<string> lstMaDks)
        {
            try
            {
                if (lstMaDks != null && lstMaDks.Count > 0)
                {
                    var urlService = CommonBO.GetURLDongboDulieuInGplxTw();
                    GplxLormetecDongBoDuLieuInService objService = new GplxLormetecDongBoDuLieuInService();
                    objService.Url = urlService;

                    // This check runs once, before the loop. Its exception is caught by the outer
                    // catch and wrapped again, so the message ends up carrying the method prefix
                    // twice.
                    if (!CommonBO.CheckServiceToTw(urlService))
                    {
                        throw new Exception("GplxTwDongBoDuLieuInServiceBO.DongBoDuLieuInByList() =>ERROR: Không kết nối được vói Service đồng bộ dữ liệu in GPLX TW: " + urlService);
                    }

                    foreach (var maDk in lstMaDks)
                    {
                        // This catch is empty, so a failed build, send or status update for one
                        // code leaves no trace and does not stop the loop.
                        try
                        {
                            var reqObj = GetDataSyncToTw(maDk);
                            var res = new GplxTwDongboDulieuInResponseDto();
                            // A code whose request has no ObjGplxTw is skipped completely. The
                            // service is not called and no status is written, so its queue row
                            // keeps its previous status.
                            if (reqObj.ObjGplxTw != null)
                            {
                                res = objService.DongboDulieuInGplx(reqObj);
                                UpdateTrangThaiDongBoDulieuTw(res, maDk);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // The wrapper keeps only the message text. The original exception type, stack
                // trace and inner exception are dropped.
                throw new Exception("GplxTwDongBoDuLieuInServiceBO.DongBoDuLieuInByList() => " + ex.Message);
            }
        }

        /// <summary>
        /// Same flow as the list version for a single code, except that a failure reaches the
        /// caller; a blank code does nothing.
        /// </summary>
        public void DongBoDuLieuInByOne(string maDk)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(maDk))
                {
                    var urlService = CommonBO.GetURLDongboDulieuInGplxTw();
                    GplxLormetecDongBoDuLieuInService objService = new GplxLormetecDongBoDuLieuInService();
                    objService.Url = urlService;

                    if (!CommonBO.CheckServiceToTw(urlService))
                    {
                        throw new Exception("GplxTwDongBoDuLieuInServiceBO.DongBoDuLieuInByOne() =>ERROR: Không kết nối được vói Service đồng bộ dữ liệu in GPLX TW: " + urlService);
                    }

                    // Here the inner catch rethrows, so a failure for the single code reaches the
                    // outer catch and then the caller with the method prefix added.
                    try
                    {
                        var reqObj = GetDataSyncToTw(maDk);
                        var res = new GplxTwDongboDulieuInResponseDto();
                        if (reqObj.ObjGplxTw != null)
                        {
                            res = objService.DongboDulieuInGplx(reqObj);
                            UpdateTrangThaiDongBoDulieuTw(res, maDk);
                        }
                    }
                    catch { throw; }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("GplxTwDongBoDuLieuInServiceBO.DongBoDuLieuInByOne() => " + ex.Message);
            }
        }

        /// <summary>
        /// Maps the response to a status. A non-null ErrorCode gives -1, and anything else gives 1.
        /// For example, an ErrorCode of "E01" stores -1 and adds an error row, while a null
        /// ErrorCode stores 1 and leaves no error row.
        /// </summary>
        public void UpdateTrangThaiDongBoDulieuTw(GplxTwDongboDulieuInResponseDto res, string maDk)
        {
            // Every exception is swallowed, including the one raised when res is null. A failed
            // status write therefore never reaches DongBoDuLieuInByList or DongBoDuLieuInByOne.
            try
            {
                //1. cap nhat trang thai dong bo
                int tt_dbdlTw = (res.ErrorCode != null) ? -1 : 1;

                //2. clear loi
                string strCnn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                var userLogin = AppConfigUtils.GetUserLogin();
                using (var db = new TelvirexDbDataClassesDataContext(strCnn))
                {
                    // Only the first history row with this MaDK is updated. If there is no such
                    // row, the status is not stored anywhere.
                    var objHangDoi = db.InHangDoiGPLX_his.FirstOrDefault(x => x.MaDK == maDk);
                    if (objHangDoi != null)
                    {
                        objHangDoi.TrangThaiDongBo = tt_dbdlTw;
                    }

                    // Any earlier error row for the code is removed first, whether the new result
                    // succeeds or fails. A success therefore clears the old error, and a failure
                    // replaces it with a new row below.
                    var objLoi = db.LoiDongBoGPLXLenTWs.FirstOrDefault(x => x.MaDK == maDk);
                    if (objLoi != null)
                    {
                        db.LoiDongBoGPLXLenTWs.DeleteOnSubmit(objLoi);
                    }

                    if (tt_dbdlTw == -1)
                    {
                        //dong bo that bai - ghi log
                        var item = new LoiDongBoGPLXLenTW
                        {
                            MaDK = maDk,
                            NoiDungLoi = res.ErrorMessage,
                            ThoiGianDongBo = DateTime.Now,
                            LoaiHinhDB = "TW"
                        };
                        db.LoiDongBoGPLXLenTWs.InsertOnSubmit(item);
                    }

                    // A single SubmitChanges commits the status change, the deletion and any
                    // insertion together.
                    db.SubmitChanges();
                }
            }
            catch { }
        }
    }
}
