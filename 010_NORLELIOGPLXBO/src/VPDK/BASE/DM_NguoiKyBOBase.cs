/*
 * Declares a public class that holds no state and has only an empty constructor.
 */
using NORLELIO.GPLX.BO.VPDK;
using NORLELIO.GPLX.DAL.VPDK;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class DM_NguoiKyBOBase
    {
        public DM_NguoiKyBOBase()
        { }
    }
}
