/*
 * Code-and-name item whose constants map Ma and Ten to the MaNoiDungSH and TenNoiDungSH columns.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class NoiDungSatHachDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaNoiDungSH";
        public const string COLUMN_NAME_TEN = "TenNoiDungSH";
        #endregion
    }
}
