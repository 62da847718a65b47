/*
 * Exposes the inherited LichHoc methods; the base constructor runs first, so strConn is set before
 * this constructor builds its own ctx, while inherited methods keep the base context.
 */
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;
using System.Data.SqlClient;
using System.Data; // for StoreProceduce
using System.Collections.Generic; // for StoreProceduce Select All
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class LichHocDAL : BASE.LichHocDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public LichHocDAL() : base()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
