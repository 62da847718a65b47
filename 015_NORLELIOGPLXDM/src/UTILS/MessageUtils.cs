namespace NORLELIO.GPLX.DM.UTILS
{
    /// <summary>
    /// The catalogue screens' name for the shared message helpers: MessageUtils.ShowMessageBox and
    /// MessageUtils.MessType are NORLELIO.GPLX.COMMON.Utils's.
    /// </summary>
    public class MessageUtils : NORLELIO.GPLX.COMMON.Utils
    {
    }
}
