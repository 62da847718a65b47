/*
 * Exposes the inherited DM_QuocTichDALBase operations; the base methods keep using the base's own
 * private context.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_QuocTichDAL : NORLELIO.GPLX.DAL.JALTAVO.BASE.DM_QuocTichDALBase
    {
        /// <summary>
        /// Separate from the base's private context, which the inherited methods use instead.
        /// </summary>
        NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext ctx = null;
        public DM_QuocTichDAL()
            : base()
        {
            ctx = new LINQDATA.GPLX_JALTAVODataContext(strConn);
        }
    }
}
