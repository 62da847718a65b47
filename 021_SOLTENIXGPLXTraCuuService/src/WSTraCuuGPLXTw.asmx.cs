/*
 * Exposes three ASMX lookups that pass their string arguments straight to TraCuuCapDoiBO. They
 * differ only in how errors reach the client: TraCuuCapDoiByTw turns any exception into an empty
 * list, TraCuuCapDoiTW rethrows, and CheckErr has no handler, so its exceptions become SOAP
 * faults.
 */
using SOLTENIX.GPLX.TraCuu.Service.BO;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;

namespace SOLTENIX.GPLX.TraCuu.Service
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class TraCuuGPLXTw : System.Web.Services.WebService
    {

        [WebMethod]
        public List<ObjTraCuuCapDoiTw> TraCuuCapDoiByTw(string sSearchCondition, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                return TraCuuCapDoiBO.TraCuuCapDoiByTw(sSearchCondition, sCSDL, sMaJaltaVo, sCandidate);
            }
            catch
            {
                // An empty list here looks the same as a search that matched nothing.
                return new List<ObjTraCuuCapDoiTw>();
            }
        }

        [WebMethod]
        public List<ObjTraCuuCapDoiTw> TraCuuCapDoiTW(string sHoTen, string sNgaySinhyyyyMMdd, string sSoCMT, string sSoGPLX, string sNoiCapGPLX, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                // No argument is checked or parsed here; the BO gets the raw strings.
                return TraCuuCapDoiBO.TraCuuCapDoiTW(sHoTen, sNgaySinhyyyyMMdd, sSoCMT, sSoGPLX, sNoiCapGPLX, sCSDL, sMaJaltaVo, sCandidate);
            }
            catch
            {
                // A bare throw keeps the original stack trace for the SOAP fault.
                throw;
            }
        }

        [WebMethod]
        public string CheckErr(string sSearchCondition, string sCSDL, string sMaJaltaVo, string sCandidate)
        {
            // Takes the same four arguments as TraCuuCapDoiByTw and returns the BO's string
            // unchanged.
            return TraCuuCapDoiBO.CheckErr(sSearchCondition, sCSDL, sMaJaltaVo, sCandidate);
        }
    }
}
