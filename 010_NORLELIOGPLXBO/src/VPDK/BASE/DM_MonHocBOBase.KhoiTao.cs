using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    /// <summary>
    /// Lớp: DM_MonHocBOBase
    /// Mô tả: Cho phep lam viec tren bang DM_MonHoc
    /// </summary>
    public partial class DM_MonHocBOBase
    {
        /// <summary>
        /// Khoi tao DM_MonHocBOBase
        /// </summary>
        public DM_MonHocBOBase()
        {
        }
    }
}
