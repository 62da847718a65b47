using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// Signer catalogue row (DM_NguoiKy), as DM_NguoiKyDALBase reads and writes it.
    /// </summary>
    public class DM_NguoiKyEntity : DM_NguoiKy
    {
    }
}
