namespace NORLELIO.GPLX.BO.CSDT.BASE
{
    /// <summary>
    /// Base of the CSDT dossier-type/paper lookups; DM_LoaiHSo_GiayToBO holds the operations callers use.
    /// </summary>
    public class DM_LoaiHSo_GiayToBOBase
    {
    }
}
