/*
 * Holds postal-delivery details as settable properties, each backed by a private field with no
 * checks. The details are a flag, a name, a phone number, address text and a structured ObjDVHC
 * address.
 */
namespace NORLELIO.GPLX.BO.VPDK
{
    public class BuuChinh
    {
        private bool _IS_BUU_CHINH;
        public bool IS_BUU_CHINH
        {
            get { return _IS_BUU_CHINH; }
            set { _IS_BUU_CHINH = value; }
        }
        private string _TEN;
        public string TEN
        {
            get { return _TEN; }
            set { _TEN = value; }
        }
        private string _DIEN_THOAI;
        public string DIEN_THOAI
        {
            get { return _DIEN_THOAI; }
            set { _DIEN_THOAI = value; }
        }
        private string _DIA_CHI;
        public string DIA_CHI
        {
            get { return _DIA_CHI; }
            set { _DIA_CHI = value; }
        }
        private ObjDVHC _OBJ_DIA_CHI;
        public ObjDVHC OBJ_DIA_CHI
        {
            get { return _OBJ_DIA_CHI; }
            set { _OBJ_DIA_CHI = value; }
        }
        /// <summary>
        /// Starts with the flag off, three empty strings and a new ObjDVHC, so no property read
        /// straight after construction returns null.
        /// </summary>
        public BuuChinh()
        {
            _IS_BUU_CHINH = false;
            _TEN = string.Empty;
            _DIEN_THOAI = string.Empty;
            _DIA_CHI = string.Empty;
            _OBJ_DIA_CHI = new ObjDVHC();
        }
    }
}
