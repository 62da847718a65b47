namespace LORMETEC.GPLX.DAL.DanhMuc.DTO
{
    /// <summary>
    /// Exam contents (DM_NoiDungSH.MaNoiDungSH) the edit form checks against the training class.
    /// The codes are those of the deployment's catalogue; they are in the order the form names them.
    /// </summary>
    public class NoiDungSatHachDto
    {
        public enum NoiDungSatHach
        {
            SHLT_MOTO = 1,
            SH_DAT_MOTO = 2,
            SHLẠI_MOTO = 3,
            SH_DAT_OTO = 4,
            SH_MPHONG_OTO = 5,
            SHLAI_OTO = 6,
            SHLT_OTO = 7
        }
    }
}
