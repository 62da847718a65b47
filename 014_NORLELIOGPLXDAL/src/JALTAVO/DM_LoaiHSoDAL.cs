/*
 * Builds a second GPLX_JALTAVODataContext from the inherited strConn; the inherited methods keep
 * using the base class's own private context.
 */
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
	public class DM_LoaiHSoDAL : DM_LoaiHSoDALBase
    {
        #region Contructors
        private GPLX_JALTAVODataContext ctx = null;
        public DM_LoaiHSoDAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
		#endregion
	}
}
