/*
 * Sends GPLX delete requests to the LORMETEC SOAP service and fetches their results. Each call
 * copies a local GPLX_DeleteRequirement row into a request model. It formats the request date as
 * text, encrypts a checksum built from the ID, the registration code and that date, and posts the
 * request to a URL joined from two configuration values. Uploading reduces the response to an
 * integer code, while downloading returns the whole response.
 */
using System;
using System.Web.Services.Protocols;
using NORLELIO.GPLX.QTHT;

using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.Common;


using LORMETEC.GPLX.DAL.LormetecGplxDelReqService;


namespace LORMETEC.GPLX.DAL.Services
{
    #region Backup   2.0


    public class GplxTwServiceBO
    {
        #region GPLX_DeleteRequirement Transactions

        /// <summary>
        /// Returns 0 unless the service reports KetQuaXuLy == -1, in which case it returns the
        /// service's ErrorCode. For example, a response of KetQuaXuLy -1 with ErrorCode 3000
        /// returns 3000, which XulyHosoLoiBO treats as "deleted at TW".
        /// </summary>
        internal static int UploadGplxDeleteRequirement(GPLX_DeleteRequirement objLocal)
        {
            int rs = 0;
            GplxDeleteRequireRequestModel dto = new GplxDeleteRequireRequestModel
            {
                MaYeuCau = objLocal.IDs,
                MaDangKy = objLocal.MaDangKy,
                MaDonVi = objLocal.MaDonVi,
                NguoiYeuCau = objLocal.NguoiYeuCau,
                NgayYeuCau = objLocal.NgayYeuCau.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                LoaiGplx = objLocal.LoaiGplx,
                LyDoXoa = objLocal.LyDoXoa
            };
            // The checksum is computed after the date has been formatted, so it covers the exact
            // text that is sent. Changing the date format changes the checksum.
            dto.ChkSum = EncryptDecryptHelper.Encrypt(GET_Data2CheckSumForDelete(dto));

            var serviceAddress = AppConfigUtils.GetValue("LORMETEC_SERVICE");
            var servicePath = AppConfigUtils.GetValue("LORMETEC_SERVICE_DELETEGPLX");
            // The address and path are joined with a single slash, so neither configuration value
            // should add its own slash at the joining end.
            string url = string.Format("{0}/{1}", serviceAddress, servicePath);
            var pc = new LormetecGplxDelReqService.GplxDeleteRequirement();
            pc.Url = url;

            LormetecGplxDelReqService.GplxDeleteRequireResponseModel res = pc.GplxDeleteRequire(dto);
            if (res.KetQuaXuLy == -1)
            {
                rs = res.ErrorCode;
            }
            return rs;
        }

        /// <summary>
        /// Builds the same request and checksum as the upload, but calls GplxDeleteRequireResult
        /// and returns the response unchanged, which may be null, for the caller to inspect.
        /// </summary>
        internal static LormetecGplxDelReqService.GplxDeleteRequireResponseModel DownloadKetQuaXuLyYeuCauXoaGPLX(GPLX_DeleteRequirement obj)
        {
            GplxDeleteRequireRequestModel dto = new GplxDeleteRequireRequestModel
            {
                MaYeuCau = obj.IDs,
                MaDangKy = obj.MaDangKy,
                MaDonVi = obj.MaDonVi,
                NguoiYeuCau = obj.NguoiYeuCau,
                NgayYeuCau = obj.NgayYeuCau.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                LoaiGplx = obj.LoaiGplx,
                LyDoXoa = obj.LyDoXoa
            };
            dto.ChkSum = EncryptDecryptHelper.Encrypt(GET_Data2CheckSumForDelete(dto));

            var serviceAddress = AppConfigUtils.GetValue("LORMETEC_SERVICE");
            var servicePath = AppConfigUtils.GetValue("LORMETEC_SERVICE_DELETEGPLX");
            string url = string.Format("{0}/{1}", serviceAddress, servicePath);
            var pc = new LormetecGplxDelReqService.GplxDeleteRequirement();
            pc.Url = url;

            return pc.GplxDeleteRequireResult(dto);
        }
        #endregion GPLX_DeleteRequirement Transactions

        #region CheckSum cua LORMETEC

        /// <summary>
        /// Concatenates the values with no separator. For example, MaYeuCau "A1", MaDangKy "B2" and
        /// date text D give "A1B2D". Null values become empty text.
        /// </summary>
        public static string GET_Data2CheckSumForDelete(GplxDeleteRequireRequestModel model)
        {
            return String.Format("{0}{1}{2}", model.MaYeuCau, model.MaDangKy, model.NgayYeuCau);
        }

        #endregion
    }
    #endregion

}
