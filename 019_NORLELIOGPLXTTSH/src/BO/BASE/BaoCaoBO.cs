namespace NORLELIO.GPLX.TTSH.BO.BASE
{
    using NORLELIO.GPLX.TTSH;
    using NORLELIO.GPLX.TTSH.DAL;
    using NORLELIO.GPLX.TTSH.Entities;

    /// <summary>
    ///     Handles business layer logic for table BoCao
    /// </summary>

    public partial class BaoCaoBO
    {
        /// <summary>
        /// A static DAL shared by all callers, created the first time the type is used.
        /// </summary>
        protected static BaoCaoDAL dal = new BaoCaoDAL();

        public BaoCaoBO()
        {
        }
    }
}
