using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    /// <summary>
    /// Lớp: GiaoVienBO
    /// </summary>
    public class GiaoVienBO : GiaoVienBOBase
    {
        /// <summary>
        /// Khởi tạo GiaoVienBO
        /// </summary>
        public GiaoVienBO()
        {
        }
    }
}
