using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;

namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table ThiSinh_KQSH
    /// </summary>

    public partial class ThiSinh_KQSHBOBase
    {
        /// <summary>
        /// ThiSinh_KQSHBO creates its own DAL on each call instead.
        /// </summary>
        protected static ThiSinh_KQSHDAL dal = new ThiSinh_KQSHDAL();

        public ThiSinh_KQSHBOBase()
        {
        }
    }
}
