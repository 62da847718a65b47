/*
 * Declares no members and only renames DM_LoaiHSoBOBase, so callers in the NORLELIO.GPLX.BO
 * namespace get its static record operations.
 */
using NORLELIO.GPLX.BO.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.BO
{
    public class LoaiHosoBO : DM_LoaiHSoBOBase
    {
    }
}
