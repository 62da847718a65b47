using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table DM_QuocTich
    /// </summary>

    public partial class DM_QuocTichBOBase
    {
        /// <summary>
        /// One DAL instance shared by all callers.
        /// </summary>
        protected static DM_QuocTichDAL dal = new DM_QuocTichDAL();

        public DM_QuocTichBOBase()
        {
        }
    }
}
