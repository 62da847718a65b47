/*
 * Adds nothing to KhoaHoc_GiaoVienDALBase beyond a constructor that opens a private data context
 * with the inherited connection string.
 */
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class KhoaHoc_GiaoVienDAL : KhoaHoc_GiaoVienDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public KhoaHoc_GiaoVienDAL()
        {
            this.ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
