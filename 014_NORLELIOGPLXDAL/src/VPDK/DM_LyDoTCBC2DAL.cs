using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.QTHT;


namespace NORLELIO.GPLX.DAL.VPDK
{
	/// <summary>
    /// Class store access methods for Table: DM_LYDOTCBC2
    /// </summary>
   
    public class DM_LyDoTCBC2DAL : DM_LyDoTCBC2DALBase
    {
        /// <summary>
        /// Reader for the DM_LYDOTCBC2 code table; it has no methods of its own, so callers get
        /// only what the empty base class offers.
        /// </summary>
        public DM_LyDoTCBC2DAL()
        {
           
        }
        

    }
}
