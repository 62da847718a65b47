/*
 * Holds fixed two-digit string codes, "00" through "07", for the GPLX printing states.
 */
namespace NORLELIO.GPLX.BO.DTO.INGPLX
{
    public class TrangThaiInGplxDTO
    {
        #region IN GIAY PHEP LAI XE      
        /// <summary>
        /// Values are zero-padded strings, so compare them as text: "00" does not equal "0" or the
        /// integer 0.
        /// </summary>
        public const string INGPLX_00_CHO_IN = "00";
        public const string INGPLX_01_DA_CHON_MAHOA_IPI = "01";
        public const string INGPLX_02_DA_MA_HOA_IPI = "02";
        public const string INGPLX_03_DANG_IN = "03";
        public const string INGPLX_04_DA_IN = "04";
        public const string INGPLX_05_IN_LOI= "05";
        public const string INGPLX_06_THANH_CONG = "06";
        public const string INGPLX_07_DA_GIAO_GPLX = "07";
        #endregion
    }
}
