/*
 * Checks the request with QthtBO.CheckValidRequest and, if valid, passes the entity to a new
 * SyncDataPrintFromSoGTVTDAL, whose message comes back through sMesage; with no try/catch here,
 * exceptions reach the caller.
 */
using SOLTENIX.GPLX.TraCuu.Service.DAL;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
using System.Net.NetworkInformation;

namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    public class SyncDataPrintFromSoGTVTBO
    {
        public static bool Insert(SyncDataPrintFromJaltaVoEntity obj, ref string sMesage, string sMaJaltaVo, string sCandidate)
        {
            if (QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate) == false) return false;
            return (new SyncDataPrintFromSoGTVTDAL()).Insert(obj, ref sMesage);
        }
    }
}
