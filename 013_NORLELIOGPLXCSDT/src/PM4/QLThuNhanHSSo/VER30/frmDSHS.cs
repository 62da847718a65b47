namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.VER30
{
    /// <summary>The dossier list the VER30 intake dialog prints: the same list as QLThuNhanHSSo.frmDSHS.</summary>
    public class frmDSHS : QLThuNhanHSSo.frmDSHS
    {
    }
}
