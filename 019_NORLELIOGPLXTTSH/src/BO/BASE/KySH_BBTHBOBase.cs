using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;


namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table KySH_BBTH
    /// </summary>

    public partial class KySH_BBTHBOBase
    {
        /// <summary>
        /// A static DAL shared by every caller.
        /// </summary>
        protected static KySH_BBTHDAL dal = new KySH_BBTHDAL();

        public KySH_BBTHBOBase()
        {
        }
    }
}
