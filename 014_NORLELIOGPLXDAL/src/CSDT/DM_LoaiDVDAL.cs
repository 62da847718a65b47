/*
 * Subclass of DM_LoaiDVDALBase that adds only a private data context of its own, built in the
 * constructor from the shared connection string; a failure there is swallowed and leaves that
 * context null.
 */
using System.Data.Linq;
using System.Linq.Expressions;

using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

using NORLELIO.GPLX.QTHT;

using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_LoaiDVDAL : DM_LoaiDVDALBase
    {
        private GPLX_CSDTDataContext ctx = null;

        public DM_LoaiDVDAL()
        {
            try
            {
                string strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
				ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch { }
        }
    }
}
