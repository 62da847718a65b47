using NORLELIO.GPLX.DAL.VPDK.BASE;

namespace NORLELIO.GPLX.DAL.VPDK
{
    /// <summary>
    /// Dal cho lop giao vien
    /// </summary>
    public class GiaoVienDAL : GiaoVienDALBase
    {
    }
}
