namespace NORLELIO.GPLX.DM.UTILS
{
    /// <summary>
    /// The catalogue lists' name for the shared pager helper: PagingUtils.PageList is
    /// NORLELIO.GPLX.COMMON.Utils's.
    /// </summary>
    public class PagingUtils : NORLELIO.GPLX.COMMON.Utils
    {
    }
}
