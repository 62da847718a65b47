using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    /// <summary>
    /// Lớp: DM_MonHocBO
    /// </summary>
    public class DM_MonHocBO : DM_MonHocBOBase
    {
        /// <summary>
        /// Khởi tạo DM_MonHocBO
        /// </summary>
        public DM_MonHocBO()
        {
        }
    }
}
