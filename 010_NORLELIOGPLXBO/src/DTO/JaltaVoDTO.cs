/*
 * Code-and-name item mapped to MaDV and TenDV, and the base of CsdtDTO and DonViNhanHosoGplxDTO.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class JaltaVoDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaDV";
        public const string COLUMN_NAME_TEN = "TenDV";
        #endregion
        public JaltaVoDTO() { }
        /// <summary>
        /// Both arguments pass through StringUtils.GetStringFromString before being stored.
        /// </summary>
        public JaltaVoDTO(string strMa, string strTen)
        {
            Ma = StringUtils.GetStringFromString(strMa);
            Ten = StringUtils.GetStringFromString(strTen);
        }
    }
}
