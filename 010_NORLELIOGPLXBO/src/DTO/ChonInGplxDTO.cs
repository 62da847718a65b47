/*
 * Code-and-name item inheriting Ma and Ten, with constants naming the source columns MaDV and
 * TenDV.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class ChonInGplxDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaDV";
        public const string COLUMN_NAME_TEN = "TenDV";
        #endregion
    }
}
