using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
 
namespace NORLELIO.GPLX.BO.JALTAVO
{
    /// <summary>
    /// Exposes the inherited static CRUD methods under the JALTAVO namespace. It is distinct from
    /// the CSDT class of the same name.
    /// </summary>
    public class NguoiLXHS_GiayToBO : BASE.NguoiLXHS_GiayToBOBase
    {
    }
}
