/*
 * Adds no members; a separate type from the CSDT BaoCaoIBO.
 */
using NORLELIO.GPLX.BO.VPDK.BASE;
namespace NORLELIO.GPLX.BO.VPDK
{
    public class BaoCaoIBO : BaoCaoIBOBase
    {
    }
}
