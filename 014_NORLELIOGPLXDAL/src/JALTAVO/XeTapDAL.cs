/*
 * Inherits from XeTapDALBase; the constructor builds a private context from the inherited strConn,
 * and any error there propagates to the caller.
 */
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class XeTapDAL : NORLELIO.GPLX.DAL.JALTAVO.BASE.XeTapDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;

        public XeTapDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
