/*
 * Derives from DM_HTCapGPLXDALBase, so callers get its insert, update, delete and select methods.
 * The constructor also opens a separate data context from the same connection string.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_HTCapGPLXDAL : DM_HTCapGPLXDALBase
    {
        private GPLX_CSDTDataContext ctx = null;
        public DM_HTCapGPLXDAL()
        {
            try
            {
                string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }
    }
}
