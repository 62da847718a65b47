/*
 * Exposes three SOAP web methods that pass incoming records straight to business-layer classes and
 * return their boolean result. The business layer fills the ref message string, and ASP.NET sends
 * it back to the caller in the response. Only the first method adds a rule of its own: it runs the
 * insert only when a sync-mode flag allows it.
 */
using System.Web;
using System.Web.Services;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
using SOLTENIX.GPLX.TraCuu.Service.BO;
using SOLTENIX.GPLX.TraCuu.Service.DAL;

namespace SOLTENIX.GPLX.TraCuu.Service
{
    /// <summary>
    /// Summary description for DongBoDuLieuIn
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class DongBoDuLieuIn : System.Web.Services.WebService
    {
        [WebMethod]
        public bool SyncDataPrintFromJaltaVo(SyncDataPrintFromJaltaVoEntity obj, ref string sMesage, string sMaJaltaVo, string sCandidate, string SyncWay)
        {
            // The comparison is exact and case-sensitive. "m", null or any other value takes the
            // refusal branch and never reaches the business layer.
            if (SyncWay == "M")
                return SyncDataPrintFromSoGTVTBO.Insert(obj, ref sMesage, sMaJaltaVo, sCandidate);
            else
            {
                sMesage = "Máy chủ Trung ương không cho phép đồng bộ tự động";
                return false;
            }
        }
        [WebMethod]
        public bool SyncDataPhoiHong(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.PhoiHongEntity obj, ref string sMessage, string sMaJaltaVo, string sCandidate)
        {
            return PhoiHongBO.Insert(obj, ref sMessage, sMaJaltaVo, sCandidate);
        }

        [WebMethod]
        public bool UpdateHangGplxPrinted(SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities.HangGplxPrint obj, ref string sErrorMessage, string sMaJaltaVo, string sCandidate)
        {
            return TraCuuCapDoiBO.UpdateHangInGplx(obj, ref sErrorMessage, sMaJaltaVo, sCandidate);
        }
    }
}
