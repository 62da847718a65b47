/*
 * Declares an empty class with no members and no operations.
 */
namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    public class DM_LyDoTCBC2BOBase
    {
    }
}
