/*
 * Declares an empty base class with no members for BaoCaoI operations.
 */
using NORLELIO.GPLX.DAL.VPDK;
using NORLELIO.GPLX.DAL.VPDK.BASE;
using NORLELIO.GPLX.DAL.VPDK.Entities;


namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class BaoCaoIBOBase
    {
    }
}
