namespace LORMETEC.GPLX.DAL.TTSH.Model
{
    /// <summary>
    /// One entry of the session combo of uc_TTSH_QLDanhSachSH: the session code (value) and its
    /// display text (MaKySH.yyyyMMdd[.GioSH]).
    /// </summary>
    public class KySatHachModel
    {
        public string MaKySH { get; set; }

        public string TenKySH { get; set; }
    }
}
