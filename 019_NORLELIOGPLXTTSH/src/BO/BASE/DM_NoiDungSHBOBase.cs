using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table DM_NoiDungSH
    /// </summary>

    public partial class DM_NoiDungSHBOBase
    {
        /// <summary>
        /// A static instance created when the type is first used.
        /// </summary>
        protected static DM_NoiDungSHDAL dal = new DM_NoiDungSHDAL();

        public DM_NoiDungSHBOBase()
        {
        }
    }
}
