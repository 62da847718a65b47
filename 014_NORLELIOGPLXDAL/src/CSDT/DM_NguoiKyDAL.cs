/*
 * Concrete DM_NguoiKy data-access class. Every record operation is inherited from
 * DM_NguoiKyDALBase, whose constructor runs first, so strConn is already set when this constructor
 * reads it.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using NORLELIO.GPLX.DAL.CSDT.BASE;

namespace NORLELIO.GPLX.DAL.CSDT
{
    public class DM_NguoiKyDAL : DM_NguoiKyDALBase
    {
        GPLX_CSDTDataContext ctx = null;
        public DM_NguoiKyDAL()
        {
            try
            {
                ctx = new GPLX_CSDTDataContext(strConn);
            }
            catch
            {
            }
        }
    }  
}
