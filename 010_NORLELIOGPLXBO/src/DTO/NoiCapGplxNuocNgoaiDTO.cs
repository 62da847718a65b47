/*
 * Inherits QuocTichDTO's Ma/TenVN column constants and adds a constructor that sets Ma and Ten
 * through StringUtils.GetStringFromString.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class NoiCapGplxNuocNgoaiDTO : QuocTichDTO
    {
        public NoiCapGplxNuocNgoaiDTO() { }
        public NoiCapGplxNuocNgoaiDTO(string strMa, string strTen)
        {
            Ma = StringUtils.GetStringFromString(strMa);
            Ten = StringUtils.GetStringFromString(strTen);
        }
    }
}
