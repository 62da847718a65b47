/*
 * Unit item that adds LoaiDonVi, read from column LoaiDV, to the Ma and Ten it inherits through
 * JaltaVoDTO.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class DonViNhanHosoGplxDTO : JaltaVoDTO
    {
        #region " Fields "
        public const string COLUMN_NAME_LOAI_DONVI = "LoaiDV";
        #endregion
        /// <summary>
        /// The base constructors have already set Ma and Ten to empty strings; this sets them again
        /// and also starts LoaiDonVi as an empty string.
        /// </summary>
        public DonViNhanHosoGplxDTO() 
        {
            LoaiDonVi = string.Empty;
            Ma = string.Empty;
            Ten = string.Empty;
        }
        private string _sLoaiDonVi;
        public string LoaiDonVi
        {
            get
            {
                return this._sLoaiDonVi;
            }
            set
            {
                this._sLoaiDonVi = value;
            }
        }
    }
}
