/*
 * Item that adds NgaySatHach and MaTTSH strings to the inherited code and name. Its constants map
 * the four values to the MaKySH, TenKySH, NgaySH and MaTTSH columns.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class KySatHachDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaKySH";
        public const string COLUMN_NAME_TEN = "TenKySH";
        public const string COLUMN_NAME_MA_TTSH = "MaTTSH";
        public const string COLUMN_NAME_NGAY_SAT_HACH = "NgaySH";
        #endregion
        /// <summary>
        /// Reassigns Ma and Ten, which the base constructor has already blanked, and starts the two
        /// added fields as empty strings too.
        /// </summary>
        public KySatHachDTO() {
            Ma = string.Empty;
            Ten = string.Empty;
            NgaySatHach = string.Empty;
            MaTTSH = string.Empty;
        }
        /// <summary>
        /// NgaySatHach holds the date as a string, so its format and any parsing are left to the
        /// code that fills and reads it.
        /// </summary>
        private string _sNgaySatHach;
        public string NgaySatHach
        {
            get
            {
                return this._sNgaySatHach;
            }
            set
            {
                this._sNgaySatHach = value;
            }
        }
        private string _sMaTTSH;
        public string MaTTSH
        {
            get
            {
                return this._sMaTTSH;
            }
            set
            {
                this._sMaTTSH = value;
            }
        }
    }
}
