/*
 * Exposes the inherited DM_HangDTDALBase operations and builds one more data context from the
 * inherited connection string.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_HangDTDAL : NORLELIO.GPLX.DAL.JALTAVO.BASE.DM_HangDTDALBase
    {
        NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.GPLX_JALTAVODataContext ctx = null;
        public DM_HangDTDAL()
            : base()
        {
            ctx = new LINQDATA.GPLX_JALTAVODataContext(strConn);
        }
    }
}
