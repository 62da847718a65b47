/*
 * Inherits every record method from DM_HangGPLXDALBase, and its constructor also builds a separate
 * context, discarding any error.
 */
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_HangGPLXDAL : NORLELIO.GPLX.DAL.CSDT.BASE.DM_HangGPLXDALBase
    {
        /// <summary>
        /// Private to this class, so the inherited methods keep using the base class's own context.
        /// </summary>
        private GPLX_CSDTDataContext ctx = null;

        public DM_HangGPLXDAL()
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
