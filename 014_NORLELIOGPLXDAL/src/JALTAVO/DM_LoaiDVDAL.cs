/*
 * Extends DM_LoaiDVDALBase only by building a second data context from the inherited connection
 * string when constructed.
 */
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_LoaiDVDAL : DM_LoaiDVDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public DM_LoaiDVDAL()
        {
            this.ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
