/*
 * Queries the LORMETEC SOAP search service for GPLX information. It stamps an encrypted checksum
 * into the caller's request header, then sends the request to a URL joined from two configuration
 * values and returns the service response unchanged.
 */
using System.Web.Services.Protocols;
using NORLELIO.GPLX.QTHT;
using LORMETEC.GPLX.DAL.TELVIREX.BO;
using LORMETEC.GPLX.DAL.TELVIREX.DAO;
using LORMETEC.GPLX.DAL.Common;
using LORMETEC.GPLX.DAL.LormetecGplxSearchService;

namespace LORMETEC.GPLX.DAL.Services
{
    public class LormetecGplxSearchServiceBO
    {
        #region RUN

        /// <summary>
        /// GET GPLX INFO BY IDS
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        internal static GplxInfoResponseModel SearchGplxByIdentities(GplxInfoRequestModel dto)
        {
            // The order here is MaDonVi, MaYeuCau, NgayYeuCau, with no separator. This differs
            // from the delete checksum. The header is changed in place on the caller's object.
            string chkSum = string.Format("{0}{1}{2}", dto.Header.MaDonVi, dto.Header.MaYeuCau, dto.Header.NgayYeuCau);
            dto.Header.ChkSum = EncryptDecryptHelper.Encrypt(chkSum);

            var serviceAddress = AppConfigUtils.GetValue("LORMETEC_SERVICE");
            var servicePath = AppConfigUtils.GetValue("LORMETEC_SERVICE_SEARCHGPLX");
            string url = string.Format("{0}/{1}", serviceAddress, servicePath);
            var pc = new LormetecGplxSearchService.GplxdrvnSearchGplx();
            pc.Url = url;
            return pc.Search(dto);
        }

        #endregion RUN

    }
}
