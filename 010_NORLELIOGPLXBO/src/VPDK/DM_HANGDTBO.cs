/*
 * Adds no members. DM_HangDTBOBase is also empty, so this class exposes only the members of
 * object.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.BO.VPDK.BASE;

namespace NORLELIO.GPLX.BO.VPDK
{
    public class DM_HangDTBO:DM_HangDTBOBase
    {
    }
}
