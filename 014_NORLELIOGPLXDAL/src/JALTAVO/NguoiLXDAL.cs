/*
 * Exposes the inherited NguoiLX insert, update, delete and select methods under this class name
 * and adds no public members.
 */
using System.Data.Linq;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class NguoiLXDAL : NguoiLXDALBase
    {
        private GPLX_JALTAVODataContext ctx = null;
        public NguoiLXDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        } 
    }
}
