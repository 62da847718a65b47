/*
 * Declares no members; everything comes from DM_TrangThaiBOBase unchanged.
 */
#region

using NORLELIO.GPLX.DM.BO.BASE;

#endregion

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_TrangThaiBO : DM_TrangThaiBOBase
    {
    }
}
