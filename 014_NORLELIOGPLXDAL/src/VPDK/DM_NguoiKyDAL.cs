/*
 * Derives an empty class from DM_NguoiKyDALBase that adds only a parameterless constructor.
 */
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_NguoiKyDAL : DM_NguoiKyDALBase
    {
        #region [Constructor]
        public DM_NguoiKyDAL()
        {

        }
        #endregion
    }
}
