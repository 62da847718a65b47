using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO
{
    /// <summary>
    /// Created date	:	11/10/2013
    /// Description	:	Class define Data Access Layer for table 'BBKTHSO_KHOPLE'
    /// </summary>	
    public class BBKTHSo_KHopLeDAL : NORLELIO.GPLX.DAL.JALTAVO.BASE.BBKTHSo_KHopLeDALBase
    {
        /// <summary>
        /// Each DAL instance creates and owns its own data context, so entities loaded through one
        /// instance are tracked only by that instance.
        /// </summary>
        private GPLX_JALTAVODataContext ctx = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public BBKTHSo_KHopLeDAL()
        {
            // strConn comes from the base class, so it must be set before this constructor body
            // runs.
            ctx = new GPLX_JALTAVODataContext(strConn);
        }
    }
}
