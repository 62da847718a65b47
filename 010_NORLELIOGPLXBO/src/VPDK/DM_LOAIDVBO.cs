/*
 * Adds nothing. Every record operation is a static method inherited from DM_LoaiDVBOBase.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class DM_LoaiDVBO:DM_LoaiDVBOBase
    {
    }
}
