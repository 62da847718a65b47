/*
 * Adds a whole-table DM_TrangThai query, run on its own DMDataContext built from the inherited
 * strConn after the base constructor has finished.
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
    public class DM_TrangThaiDAL : DM_TrangThaiDALBase
    {
        private DMDataContext ctx = null;
        public DM_TrangThaiDAL()
        {
            try
            {
                ctx = new DMDataContext(strConn);
            }
            catch
            {               
            }

        }
        public System.Linq.IQueryable<DM_TrangThai> SelectAllDMs()
        {
            try
            {
                // Deferred: nothing reaches the database until the caller enumerates the result,
                // so this try only guards returning the table.
                return ctx.DM_TrangThais;
            }
            catch
            {
                throw;
            }
        }

    }
}
