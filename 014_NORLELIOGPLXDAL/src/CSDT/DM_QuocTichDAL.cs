/*
 * Nationality data access taking all operations from its base; the constructor just opens an extra
 * context from the inherited connection string.
 */
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_QuocTichDAL : DM_QuocTichDALBase
    {
        GPLX_CSDTDataContext ctx = null;

        public DM_QuocTichDAL()
        {
            try { ctx = new GPLX_CSDTDataContext(this.strConn); }
            catch { }
        }
    }
}
