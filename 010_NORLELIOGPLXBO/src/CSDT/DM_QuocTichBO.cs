using NORLELIO.GPLX.BO.CSDT.BASE;

namespace NORLELIO.GPLX.BO.CSDT
{
    /// <summary>
    /// The nationality catalogue; its members are DM_QuocTichBOBase's.
    /// </summary>
    public class DM_QuocTichBO : DM_QuocTichBOBase
    {
    }
}
