/*
 * Item that adds a Nhom string to Ma and Ten, with constants for the Nhom, MaLoaiHs and TenLoaiHs
 * columns.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class LoaiHosoDTO : DanhMucDTO
    {
        public const string COLUMN_NAME_NHOM = "Nhom";
        /// <summary>
        /// Starts Nhom, Ma and Ten as empty strings so none of them is null.
        /// </summary>
        public LoaiHosoDTO()
        {
            Nhom = string.Empty;
            Ma = string.Empty;
            Ten = string.Empty;
        }

        /// <summary>
        /// Sets all three values through StringUtils.GetStringFromString. The base constructor runs
        /// first, so Ma and Ten are empty before they are replaced.
        /// </summary>
        public LoaiHosoDTO(string strNhom,
        string strMa, string strTen)
        {
            Nhom = StringUtils.GetStringFromString(strNhom);
            Ma = StringUtils.GetStringFromString(strMa);
            Ten = StringUtils.GetStringFromString(strTen);
        }
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaLoaiHs";
        public const string COLUMN_NAME_TEN = "TenLoaiHs";
        private string _sNhom;
        #endregion
        public string Nhom
        {
            get
            {
                return this._sNhom;
            }
            set
            {
                this._sNhom = value;
            }
        }

    }
}
