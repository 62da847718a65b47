/*
 * Creates the JALTAVO data context from the strConn value inherited from BBKTHSoDALBase.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Data.Linq.SqlClient;
using System.Data.Linq;
using System.Linq.Expressions;
using NORLELIO.GPLX.QTHT;
using System.Transactions;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class BBKTHSoDAL : BBKTHSoDALBase
    {
        GPLX_JALTAVODataContext ctx = null;

        public BBKTHSoDAL()
        {
            // There is no try block, so an invalid or missing strConn makes the constructor throw.
            ctx = new GPLX_JALTAVODataContext(this.strConn);
        }
    }
}
