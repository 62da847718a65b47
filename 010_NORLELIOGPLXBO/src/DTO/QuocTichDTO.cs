/*
 * Code-and-name item mapping Ma to column Ma and Ten to TenVN; NoiCapGplxNuocNgoaiDTO inherits
 * these constants.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class QuocTichDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "Ma";
        public const string COLUMN_NAME_TEN = "TenVN";
        #endregion
    }
}
