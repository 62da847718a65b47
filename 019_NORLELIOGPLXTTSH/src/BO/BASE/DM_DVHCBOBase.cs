using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table DM_DVHC
    /// </summary>

    public partial class DM_DVHCBOBase
    {
        /// <summary>
        /// Created once per type and shared by every caller.
        /// </summary>
        protected static DM_DVHCDAL dal = new DM_DVHCDAL();

        public DM_DVHCBOBase()
        {
        }
    }
}
