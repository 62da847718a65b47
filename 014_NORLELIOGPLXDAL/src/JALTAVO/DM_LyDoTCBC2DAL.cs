/*
 * Creates its own JALTAVO data context from the inherited strConn during construction. It adds no
 * methods beyond those of DM_LyDoTCBC2DALBase.
 */
using NORLELIO.GPLX.DAL.JALTAVO.BASE;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.DAL.JALTAVO 
{
    public class DM_LyDoTCBC2DAL : DM_LyDoTCBC2DALBase
    {
        private GPLX_JALTAVODataContext ctx = null;

        public DM_LyDoTCBC2DAL()
        {
            ctx = new GPLX_JALTAVODataContext(strConn);
        }

    }
}
