using NORLELIO.GPLX.BO.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT;
using NORLELIO.GPLX.DAL.CSDT.BASE;
using NORLELIO.GPLX.DAL.CSDT.Entities;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// DM_LoaiDVBO
    /// </summary>
    public class DM_LoaiDVBO : DM_LoaiDVBOBase
    {
    }
}
