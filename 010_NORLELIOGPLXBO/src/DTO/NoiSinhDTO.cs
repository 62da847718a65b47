/*
 * Code-and-name item whose constants map Ma to MaDV and Ten to TenNganGon.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class NoiSinhDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaDV";
        public const string COLUMN_NAME_TEN = "TenNganGon";
        #endregion
    }
}
