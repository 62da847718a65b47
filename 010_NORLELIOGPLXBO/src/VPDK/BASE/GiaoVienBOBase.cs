namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    /// <summary>
    /// Lớp: GiaoVienBOBase
    /// Mô tả: Cho phep lam viec tren bang GiaoVien
    /// </summary>
    public class GiaoVienBOBase
    {
        /// <summary>
        /// Khoi tao GiaoVienBOBase
        /// </summary>
        public GiaoVienBOBase()
        {
        }
    }
}
