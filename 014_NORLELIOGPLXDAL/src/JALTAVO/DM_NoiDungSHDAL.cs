/*
 * Concrete DM_NoiDungSH data-access class. Every record operation is inherited from
 * DM_NoiDungSHDALBase, and the explicit base() call runs that constructor first.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
namespace NORLELIO.GPLX.DAL.JALTAVO
{
    public class DM_NoiDungSHDAL:DM_NoiDungSHDALBase
    {
        GPLX_JALTAVODataContext ctx = null;
        public DM_NoiDungSHDAL()
        : base()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }  
        
}
