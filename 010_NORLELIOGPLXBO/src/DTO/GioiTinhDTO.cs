/*
 * Code-and-name item whose constants point Ma and Ten at the MA_GIOI_TINH and TEN_GIOI_TINH
 * columns.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class GioiTinhDTO: DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MA_GIOI_TINH";
        public const string COLUMN_NAME_TEN = "TEN_GIOI_TINH";
        #endregion
    }
}
