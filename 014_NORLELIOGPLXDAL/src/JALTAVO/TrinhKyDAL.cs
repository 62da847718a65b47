/*
 * Lists the rows returned by usp_GetLoChoTrinhKy. The constructor builds a data context from the
 * connection string. GetLoTrinhKy runs the procedure on it with no parameters and copies the
 * results into a list. Errors reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.CRLTool;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class TrinhKyDAL
    {
        private GPLX_JALTAVODataContext ctx = null;
        private String strConn = NORLELIO.GPLX.QTHT.Common.GetConnectionString();
        public TrinhKyDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);

        }
        public IList<usp_GetLoChoTrinhKyResult> GetLoTrinhKy()
        {
            var lst = ctx.usp_GetLoChoTrinhKy();
            IList<usp_GetLoChoTrinhKyResult> io = (from d in lst
                select d).ToList();
            return io;
        }
    }
}
