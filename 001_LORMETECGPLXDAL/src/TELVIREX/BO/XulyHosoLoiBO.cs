/*
 * Manages local GPLX delete-requirement rows and their processing status. TaoYeuCauXoaGplxTw
 * replaces any existing request for a registration code with a new one at status 1.
 * UploadYeucauXoaGplx sets status 10 and sends the request to TW through GplxTwServiceBO, moving
 * it to 20 when TW answers with code 3000. DownloadKetQuaXulyYeucauXoaGplx copies TW's result,
 * approval date and comment onto each listed row. DeleteYeucauXoaGplx resets a row to status 0
 * without removing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.LormetecGplxDelReqService;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.Services;
using NORLELIO.GPLX.QTHT;
namespace LORMETEC.GPLX.DAL.TELVIREX.BO
{
    public class XulyHosoLoiBO
    {
        #region Constants Variables

        /// <summary>
        /// Record processing states run from -1 (other or error) through 0 to 6 (synced).
        /// TaoYeuCauXoaGplxTw accepts only states from 2 upward.
        /// </summary>
        public const int TTXULYHS_OTHER_1 = -1; // Khác (lỗi)
        public const int TTXULYHS_CHO_TAO_SOGPLX_0 = 0; // Chờ tạo số GPLX
        public const int TTXULYHS_DA_TAO_SOGPLX_1 = 1; // Đã tạo số GPLX
        public const int TTXULYHS_CHO_CAPNHAT_KQTW_2 = 2; // Chờ cập nhật KQ PS TW
        public const int TTXULYHS_CHO_DUYETIN_3 = 3; // Chờ duyệt in
        public const int TTXULYHS_DA_DUYETIN_4 = 4; // Đã duyệt in
        public const int TTXULYHS_DA_IN_5 = 5; // Đã in
        public const int TTXULYHS_DA_DONGBO_6 = 6; // Đã Đồng bộ
        /// <summary>
        /// These are the delete-request TrangThaiXuLy values. This file writes 1, 10 and 20 itself,
        /// and the download step copies whatever non-negative value TW returns.
        /// </summary>
        public const int TTXULYYC_TAOYEUCAU_1 = 1;
        public const int TTXULYYC_CHOTWXOA_10 = 10;
        public const int TTXULYYC_TWDAXOA_20 = 20;
        public const int TTXULYYC_TUCHOI_30 = 30;
        public const int TTXULYYC_DAKHOIPHUCDULIEU_40 = 40;
        /// <summary>
        /// These match the loaiGplx values chosen in TaoYeuCauXoaGplxTw: 30 for a record in state
        /// 6, and 20 otherwise.
        /// </summary>
        public const int LOAIHS_CHODONGBO_DULIEUIN_20 = 20;
        public const int LOAIHS_DADONGBO_DULIEUIN_30 = 30;
        #endregion


        #region GPLX_DeleteRequirement
       
        /// tao moi va edit
        public static void TaoYeuCauXoaGplxTw(string connectionString, string userLogin, string maDangKy, string lyDoXoa, int ttXuly)
        {
            // Any blank argument, or a state below 2, returns without writing anything and without
            // signalling the caller.
            if (string.IsNullOrWhiteSpace(connectionString) || string.IsNullOrWhiteSpace(userLogin) || string.IsNullOrWhiteSpace(maDangKy) || string.IsNullOrWhiteSpace(lyDoXoa) || ttXuly < 2)
            {
                return;
            }
            // For example, ttXuly 6 gives 30, while 3, or any value above 6, gives 20.
            int loaiGplx = (6 == ttXuly) ? 30 : 20;// ttXuly < 6 -> 20, = 6 -> 30
            using (var db = new TelvirexDbDataClassesDataContext(connectionString))
            {
                //1. Xoa
                var existed = db.GPLX_DeleteRequirements.FirstOrDefault(x => x.MaDangKy == maDangKy);
                if (existed != null)
                {
                    db.GPLX_DeleteRequirements.DeleteOnSubmit(existed);
                }

                //2. Tao
                var objTw = new GPLX_DeleteRequirement();
                objTw.IDs = Guid.NewGuid().ToString();
                objTw.MaDangKy = maDangKy; //ma_don_vi = 2 ky tu dau tien cua ma dk
                // If maDangKy is shorter than two characters, Substring throws here, before
                // anything is saved.
                objTw.MaDonVi = maDangKy.Substring(0, 2);
                objTw.NguoiYeuCau = userLogin;
                objTw.NgayYeuCau = DateTime.Now;
                objTw.LoaiGplx = loaiGplx;
                objTw.LyDoXoa = lyDoXoa;
                objTw.TrangThaiXuLy = TTXULYYC_TAOYEUCAU_1; // 1: tao yeu cau;
                objTw.LastUpdated = DateTime.Now;
                db.GPLX_DeleteRequirements.InsertOnSubmit(objTw);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Always returns true once the loop has finished, including when no ID matches. Exceptions
        /// from the service or from date parsing propagate to the caller.
        /// </summary>
        public static bool DownloadKetQuaXulyYeucauXoaGplx(string connectionString, List<string> lstIDs)
        {
            bool rs = false;
            List<GPLX_DeleteRequirement> tmp;
            GplxDeleteRequireResponseModel res;
            using (var db = new TelvirexDbDataClassesDataContext(connectionString))
            {
                // Contains on the in-memory list is translated into an SQL IN filter.
                tmp = db.GPLX_DeleteRequirements.Where(x => lstIDs.Contains(x.IDs)).ToList();
                if (tmp != null && tmp.Count > 0)
                {
                    foreach (var item in tmp)
                    {
                        res = GplxTwServiceBO.DownloadKetQuaXuLyYeuCauXoaGPLX(item);
                        // Rows are updated only for a non-null response with ErrorCode 0 and a
                        // non-negative KetQuaXuLy. Any other response leaves the row unchanged.
                        if (res != null && res.ErrorCode == 0 && res.KetQuaXuLy >= 0)
                        {
                            item.TrangThaiXuLy = res.KetQuaXuLy;
                            if (!string.IsNullOrWhiteSpace(res.NgayDuyet))
                            {
                                // Uses the same format in which dates are sent. Text in any other
                                // format throws FormatException, and because SubmitChanges runs
                                // after the loop, no row from this batch is saved.
                                item.NgayDuyet = DateTime.ParseExact(res.NgayDuyet, "yyyy-MM-dd HH:mm:ss.fff", null);
                            }
                            item.YKienPheDuyet = res.YKienPheDuyet;
                            item.LastUpdated = DateTime.Now;
                        }
                    }
                    db.SubmitChanges();
                }
            }
            rs = true;
            return rs;
        }

        /// <summary>
        /// Modify lastupdated - TrangThaiXuLy = 0
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static bool DeleteYeucauXoaGplx(string connectionString, string strId)
        {
            bool rs = false;
            GPLX_DeleteRequirement objHS;
            using (var db = new TelvirexDbDataClassesDataContext(connectionString))
            {
                objHS = db.GPLX_DeleteRequirements.FirstOrDefault(x => strId == x.IDs);
                if (objHS != null)
                {
                    objHS.LastUpdated = DateTime.Now;
                    objHS.TrangThaiXuLy = 0;

                    db.SubmitChanges();
                }
            }
            rs = true;
            return rs;
        }

        /// <summary>
        /// Modify Lastupdated - gui yeu cau xoa len TW
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static bool UploadYeucauXoaGplx(string connectionString, string strId)
        {
            bool rs = false;
            // Returns false only for a blank ID. An ID that does not exist still returns true.
            if (string.IsNullOrWhiteSpace(strId)) return false;
            using (var db = new TelvirexDbDataClassesDataContext(connectionString))
            {
                var objHS = db.GPLX_DeleteRequirements.FirstOrDefault(x => strId == x.IDs);
                if (objHS != null)
                {
                    // The request date is reset before sending, so the checksum covers the new
                    // time. If the service call throws, SubmitChanges is never reached and the row
                    // keeps its stored values.
                    objHS.NgayYeuCau = DateTime.Now;
                    objHS.LastUpdated = DateTime.Now;
                    objHS.TrangThaiXuLy = TTXULYYC_CHOTWXOA_10;
                    int reTW = GplxTwServiceBO.UploadGplxDeleteRequirement(objHS);
                    // UploadGplxDeleteRequirement returns TW's ErrorCode only when KetQuaXuLy is
                    // -1. A result of 3000 marks the request as deleted and sets the approval
                    // date, while 0 or any other code leaves it at 10.
                    if (3000 == reTW)
                    {
                        objHS.TrangThaiXuLy = TTXULYYC_TWDAXOA_20;
                        objHS.NgayDuyet = DateTime.Now;
                    }
                    db.SubmitChanges();
                }
            }
            rs = true;

            return rs;
        }

        #endregion GPLX_DeleteRequirement
    }
}
