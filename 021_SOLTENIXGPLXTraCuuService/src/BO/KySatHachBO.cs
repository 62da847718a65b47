/*
 * Exposes three static entry points that first pass the two trailing string arguments to
 * QthtBO.CheckValidRequest. Only when that returns true does each one create a new KySatHachDAL
 * for the call and forward its arguments to it. Every method swallows any exception and returns
 * the same value it returns for a rejected request: an empty list, false or null. Callers
 * therefore cannot tell a rejected request, a failure and an empty result apart.
 */
using System.Collections.Generic;
using SOLTENIX.GPLX.TraCuu.Service.DAL;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    public class KySatHachBO
    {
        public static List<ObjKySatHachSo> TraCuuKySatHachSo(string sMaSo, string sMaKySathach, string sMaTTSH, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate) == false) return new List<ObjKySatHachSo>();
                KySatHachDAL objDAL = new KySatHachDAL();
                List<ObjKySatHachSo> lstRe = objDAL.TraCuuKySatHachSo(sMaSo, sMaKySathach, sMaTTSH);
                return lstRe;
            }
            catch
            {
                return new List<ObjKySatHachSo>();
            }
        }

        public static bool UpdateKySHSo(LINQDATA.So.KySH obj, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate) == false) return false;
                KySatHachDAL objDAL = new KySatHachDAL();
                bool blRe = objDAL.UpdateRecord(obj);
                return blRe;
            }
            catch
            {
                return false;
            }
        }

        public static LINQDATA.So.KySH SelectById(string sMaKySh, string sMaJaltaVo, string sCandidate)
        {
            try
            {
                if (QthtBO.CheckValidRequest(sMaJaltaVo, sCandidate) == false) return null;
                KySatHachDAL objDAL = new KySatHachDAL();
                // The DAL receives a probe object carrying only MaKySH, the key it looks up by;
                // every other field stays at its default.
                LINQDATA.So.KySH objRe = objDAL.SelectById(new LINQDATA.So.KySH() { MaKySH = sMaKySh });
                return objRe;
            }
            catch
            {
                return null;
            }
        }
    }
}
