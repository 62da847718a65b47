using NORLELIO.GPLX.DM.DAL.BASE;

namespace NORLELIO.GPLX.DM.DAL
{
    /// <summary>
    /// Data access for the subject catalogue (DM_MonHoc); the record operations are DM_MonHocDALBase's.
    /// </summary>
    public class DM_MonHocDAL : DM_MonHocDALBase
    {
    }
}
