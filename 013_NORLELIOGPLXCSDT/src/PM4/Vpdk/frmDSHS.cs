namespace NORLELIO.GPLX.CSDT.PM4.Vpdk
{
    /// <summary>The dossier list the office's intake dialog prints: the same list as QLThuNhanHSSo.frmDSHS.</summary>
    public class frmDSHS : QLThuNhanHSSo.frmDSHS
    {
    }
}
