/*
 * Declares GiaoVienDALBase, an empty class with no members, which GiaoVienDAL derives from.
 */
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class GiaoVienDALBase
    {
    }
}
