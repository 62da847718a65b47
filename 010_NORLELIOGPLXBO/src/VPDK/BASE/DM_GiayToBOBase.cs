namespace NORLELIO.GPLX.BO.VPDK.BASE
{
    /// <summary>
    /// Base of the VPDK document-type BO; no caller uses its operations.
    /// </summary>
    public class DM_GiayToBOBase
    {
    }
}
