/*
 * Code-and-name item mapped to MaDV and TenDV. Its two-argument constructor sets both values
 * through StringUtils.GetStringFromString.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class HangGplxDTO : DanhMucDTO 
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaDV";
        public const string COLUMN_NAME_TEN = "TenDV";
        #endregion
        /// <summary>
        /// Leaves Ma and Ten as empty strings, as the base constructor sets them.
        /// </summary>
        public HangGplxDTO() { }
        public HangGplxDTO(string strMa, string strTen)
        {
            Ma = StringUtils.GetStringFromString(strMa);
            Ten = StringUtils.GetStringFromString(strTen);
        }
    }
}
