/*
 * Plain record of four strings, MaGT, MaLoaiHS, MaHangGPLX and TenGT, each paired with a constant
 * naming its source column. It does not derive from DanhMucDTO, so it has no Ma or Ten properties.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class GiayToTheoHosoGplxDTO
    {
        /// <summary>
        /// Sets all four values to empty strings so a new instance has no null fields.
        /// </summary>
        public GiayToTheoHosoGplxDTO() 
        {
            MaGT = string.Empty;
            MaLoaiHS = string.Empty;
            MaHangGPLX = string.Empty;
            TenGT = string.Empty;
        }
        #region " Fields "
        public const string COLUMN_NAME_MAGT = "MaGT";
        /// <summary>
        /// Despite TENLOAIHS in its name, this constant holds the column name MaLoaiHS and matches
        /// the MaLoaiHS property, not a name column.
        /// </summary>
        public const string COLUMN_NAME_TENLOAIHS = "MaLoaiHS";
        public const string COLUMN_NAME_MAHANGGPLX = "MaHangGPLX";
        public const string COLUMN_NAME_TENGT = "TenGT";
        /// <summary>
        /// The backing fields sit inside the Fields region next to the constants. The properties
        /// below only get and set them, with no checks.
        /// </summary>
        private string _sMaGT;
        private string _sMaLoaiHS;
        private string _sMaHangGPLX;
        private string _sTenGT;
        #endregion
        public string MaGT
        {
            get
            {
                return this._sMaGT;
            }
            set
            {
                this._sMaGT = value;
            }
        }
        public string MaLoaiHS
        {
            get
            {
                return this._sMaLoaiHS;
            }
            set
            {
                this._sMaLoaiHS = value;
            }
        }
        public string MaHangGPLX
        {
            get
            {
                return this._sMaHangGPLX;
            }
            set
            {
                this._sMaHangGPLX = value;
            }
        }
        public string TenGT
        {
            get
            {
                return this._sTenGT;
            }
            set
            {
                this._sTenGT = value;
            }
        }

    }
}
