/*
 * Code-and-name item whose constants map Ma to MaDV and Ten to TenDV.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class TrungTamSatHachDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaDV";
        public const string COLUMN_NAME_TEN = "TenDV";
        #endregion
    }
}
