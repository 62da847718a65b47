using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table DM_HangGPLX
    /// </summary>

    public partial class DM_HangGPLXBOBase
    {
        /// <summary>
        /// A static instance shared by all callers.
        /// </summary>
        protected static DM_HangGPLXDAL dal = new DM_HangGPLXDAL();

        public DM_HangGPLXBOBase()
        {
        }
    }
}
