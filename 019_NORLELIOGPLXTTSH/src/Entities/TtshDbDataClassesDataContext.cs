namespace NORLELIO.GPLX.TTSH.Entities
{
    /// <summary>
    /// The GPLX_TTSH database context under the name the candidate-list screen uses
    /// (uc_TTSH_QLDanhSachSH: KySHes with their ThiSinhs, DM_DonViGTVTs, DM_DVHCs).
    /// </summary>
    public class TtshDbDataClassesDataContext : GPLX_TTSHDataContext
    {
        public TtshDbDataClassesDataContext(string connection) :
                base(connection)
        {
        }
    }
}
