using NORLELIO.GPLX.TTSH.DAL;
using NORLELIO.GPLX.TTSH.Entities;


namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    /// <summary>
    ///     Handles business layer logic for table KySH
    /// </summary>

    public partial class KySHBOBase
    {
        /// <summary>
        /// KySHBO creates its own DAL on each call instead of using this one.
        /// </summary>
        protected static KySHDAL dal = new KySHDAL();

        public KySHBOBase()
        {
        }
    }
}
