/*
 * Adds unit lookups by parent id to the inherited read methods, each delegating to a new
 * DM_DonViGTVTDAL.
 */
using System.Collections.Generic;
using NORLELIO.GPLX.QTHT.BO.BASE;
using NORLELIO.GPLX.QTHT.DAL;
using NORLELIO.GPLX.QTHT.LINQDATA.Entities;
using NORLELIO.GPLX.QTHT.LINQDATA;

namespace NORLELIO.GPLX.QTHT.BO
{
    public class DM_DonViGTVTBO : DM_DonViGTVTBOBase
    {
        public static IList<DM_DonViGTVTEntity> GetDv(string idParent)
        {
            try
            {
                return new DM_DonViGTVTDAL().GetDv(idParent);
            }
            catch
            {
                // Any exception yields an empty list, so callers cannot tell a failed query from a
                // parent id with no matching units.
                return new List<DM_DonViGTVTEntity>();
            }
        }
        public static IList<DM_DonViGTVTEntity> GetDvFolder(string idParent)
        {
            try
            {
                return new DM_DonViGTVTDAL().GetDvFolder(idParent);
            }
            catch
            {
                return new List<DM_DonViGTVTEntity>();
            }
        }
        public static IList<usp_DM_DonViGTVT_Get_JaltaVoResult> GetJaltaVo()
        {
            // There is no try block here, so unlike GetDv and GetDvFolder, errors from this query
            // reach the caller.
            return new DM_DonViGTVTDAL().GetJaltaVo();
        }
    }
}
