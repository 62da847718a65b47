/*
 * Subclasses DM_MonHocDALBase without adding fields or methods beyond a constructor.
 */
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_MonHocDAL : DM_MonHocDALBase
    {
        #region Constructors

        /// <summary>
        /// Performs no initialization of its own.
        /// </summary>
        public DM_MonHocDAL()
        { }

        #endregion
    }
}
