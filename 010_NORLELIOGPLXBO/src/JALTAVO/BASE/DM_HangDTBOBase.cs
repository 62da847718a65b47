namespace NORLELIO.GPLX.BO.JALTAVO.BASE
{
    /// <summary>
    /// Base of the JALTAVO training-class catalogue BO; no caller uses its operations.
    /// </summary>
    public class DM_HangDTBOBase
    {
    }
}
