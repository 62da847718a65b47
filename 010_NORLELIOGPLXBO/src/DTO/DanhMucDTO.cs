/*
 * Code-and-name pair that most DTOs here derive from, directly or through an intermediate class.
 */
namespace NORLELIO.GPLX.BO.DTO
{
    public class DanhMucDTO
    {
        /// <summary>
        /// Every derived constructor shown runs this first, implicitly, so Ma and Ten start as
        /// empty strings. The setters do not check their input and will store null if given it.
        /// </summary>
        public DanhMucDTO()
        {
            Ma = string.Empty;
            Ten = string.Empty;
        }
        private string _sMa;
        public string Ma
        {
            get
            {
                return this._sMa;
            }
            set
            {
                this._sMa = value;
            }
        }
        private string _sTen;
        public string Ten
        {
            get
            {
                return this._sTen;
            }
            set
            {
                this._sTen = value;
            }
        }
    }
}
