/*
 * Holds an empty base class with only a parameterless constructor and no state.
 */
namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class DM_NguoiKyDALBase
    {       
        #region [Constructor]
        public DM_NguoiKyDALBase()
        {

        }
        #endregion
    }
}
