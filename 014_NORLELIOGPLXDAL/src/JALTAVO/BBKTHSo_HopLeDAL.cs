/*
 * Inherits every insert, update, delete and select from the base class. The base constructor runs
 * first, then this one builds another context from the inherited connection string.
 */
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class BBKTHSo_HopLeDAL : BBKTHSo_HopLeDALBase
    {
        GPLX_JALTAVODataContext ctx = null;

        public BBKTHSo_HopLeDAL()
        {
            ctx = new GPLX_JALTAVODataContext(this.strConn);
        }
    }
}
