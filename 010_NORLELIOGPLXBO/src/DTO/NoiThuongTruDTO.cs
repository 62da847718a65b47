/*
 * Place item carrying three codes and a name. Ma comes from MaDvhc, MaDVQL from MaDVQL, MaGhep
 * from MaDV and Ten from TenNganGon. NoiCuTruDTO and DiaChiBuuChinhDTO reuse it without change.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class NoiThuongTruDTO : DanhMucDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_MA = "MaDvhc";
        public const string COLUMN_NAME_MA_DVQL = "MaDVQL";
        public const string COLUMN_NAME_MA_GHEP = "MaDV";
        public const string COLUMN_NAME_TEN = "TenNganGon";
        #endregion

        /// <summary>
        /// Sets all four strings to empty, including the two added here, so none of them starts as
        /// null.
        /// </summary>
        public NoiThuongTruDTO()
        {
            Ma = string.Empty;
            MaDVQL = string.Empty;
            MaGhep = string.Empty;
            Ten = string.Empty;
        }
        /// <summary>
        /// MaDVQL and MaGhep use separate backing fields from the inherited Ma, so setting one code
        /// never changes the others.
        /// </summary>
        private string _sMaDVQL;
        public string MaDVQL
        {
            get
            {
                return this._sMaDVQL;
            }
            set
            {
                this._sMaDVQL = value;
            }
        }

        private string _sMaGhep;
        public string MaGhep
        {
            get
            {
                return this._sMaGhep;
            }
            set
            {
                this._sMaGhep = value;
            }
        }
    }
}
