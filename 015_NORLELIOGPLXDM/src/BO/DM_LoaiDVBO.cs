/*
 * Declares no members; callers get only what DM_LoaiDVBOBase supplies.
 */
#region

using NORLELIO.GPLX.DM.BO.BASE;

#endregion

namespace NORLELIO.GPLX.DM.BO
{
    public class DM_LoaiDVBO : DM_LoaiDVBOBase
    {
    }
}
