/*
 * Exposes the inherited DM_HANGGPLX operations, which use the context that the base constructor
 * creates first.
 */
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_HangGPLXDAL : BASE.DM_HangGPLXDALBase
    {
        GPLX_JALTAVODataContext ctx = null;

        public DM_HangGPLXDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
