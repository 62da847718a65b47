using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table ThiSinh
    /// </summary>

    public partial class ThiSinhBOBase
    {
        /// <summary>
        /// ThiSinhBO methods do not use this shared instance.
        /// </summary>
        protected static ThiSinhDAL dal = new ThiSinhDAL();

        public ThiSinhBOBase()
        {
        }
    }
}
