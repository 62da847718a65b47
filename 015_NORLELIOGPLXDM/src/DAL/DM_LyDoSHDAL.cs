/*
 * Adds a whole-table DM_LyDoSH query, run on a second DMDataContext that is built from the
 * inherited strConn after the base constructor has made its own.
 */
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.DM.DAL.BASE;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using NORLELIO.GPLX.DM.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DM.DAL
{
    public class DM_LyDoSHDAL: DM_LyDoSHDALBase
    {
         private DMDataContext ctx = null;
        public DM_LyDoSHDAL()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            {               
            }

        }
        public System.Linq.IQueryable<DM_LyDoSH> SelectAllDMs()
        {
            try
            {
                // Returned as a deferred IQueryable, so the query runs only when the caller
                // enumerates it, outside this try.
                return ctx.DM_LyDoSHes;
            }
            catch
            {
                throw;
            }
        }
    }
}
