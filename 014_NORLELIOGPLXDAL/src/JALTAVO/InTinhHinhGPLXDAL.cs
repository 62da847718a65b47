/*
 * Builds a GPLX_JALTAVODataContext from the inherited connection string strConn when constructed,
 * and keeps it in a private field.
 */
using System.Data.SqlTypes;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class InTinhHinhGPLXDAL: InTinhHinhGPLXDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public InTinhHinhGPLXDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
