/*
 * Holds one record's values as plain strings in two separate sets: public underscore-prefixed
 * fields and public auto-properties with matching names. Nothing links a field to its property, so
 * setting _HO leaves HO unchanged, and the reverse. Code that fills one set must read from the
 * same set. No value is parsed, checked or defaulted, so each starts as null.
 */
namespace NORLELIO.GPLX.CDDL
{
    /// <summary>
    /// CLass for GPLX fields
    /// </summary>
    public class GPLXFields
    {
        //Cac thuoc tinh phuc vu cho load du lieu
        public string _MASO, _STT, _HO_VA_TEN, _HO, _TEN, _SO_CMT, _NAM_SINH, _DIA_CHI, _HUYEN, _TINHTHANH,
                      _QUOC_TICH, _LOAI_BANG, _CAP_DOI,
                      _SO_GPLX, _NGAY_KY,
                      _NGAYCAP_A1, _NGAYCAP_A2, _NGAYCAP_A3, _NGAYCAP_A4, _NGAYCAP_B1, _NGAYCAP_B2,
                      _NGAYCAP_C, _NGAYCAP_D, _NGAYCAP_E, _NGAYCAP_F,
                      _HANG_FX, _N_HET_HAN, _NOI_CDEN, _NOI_CDI, _GHI_CHU, _NGAYCAP, _NGAYTRA;
        /// <summary>
        /// Last name
        /// </summary>
        public string HO { get; set; }
        /// <summary>
        /// First name
        /// </summary>
        public string TEN { get; set; }
        public string HUYEN { get; set; }
        public string TINHTHANH { get; set; }
        public string MASO { get; set; }
        public string STT { get; set; }
        /// <summary>
        /// HO_VA_TEN is stored on its own and is not built from HO and TEN, so setting those two
        /// leaves it null.
        /// </summary>
        public string HO_VA_TEN { get; set; }
        public string SO_CMT { get; set; }
        /// <summary>
        /// Year of birth
        /// </summary>
        public string NAM_SINH { get; set; }
        public string DIA_CHI { get; set; }
        public string QUOC_TICH { get; set; }
        public string LOAI_BANG { get; set; }
        public string SO_GPLX { get; set; }
        public string CAP_DOI { get; set; }
        public string NGAYCAP { get; set; }
        public string NGAY_KY { get; set; }
        /// <summary>
        /// The NGAYCAP_ values hold whatever text is assigned; no date format is enforced, so
        /// sorting or comparing them compares strings.
        /// </summary>
        public string NGAYCAP_A1 { get; set; }
        public string NGAYCAP_A2 { get; set; }
        public string NGAYCAP_A3 { get; set; }
        public string NGAYCAP_A4 { get; set; }
        public string NGAYCAP_B1 { get; set; }
        public string NGAYCAP_B2 { get; set; }
        public string NGAYCAP_C { get; set; }
        public string NGAYCAP_D { get; set; }
        public string NGAYCAP_E { get; set; }
        public string NGAYCAP_F { get; set; }
        public string HANG_FX { get; set; }
        public string N_HET_HAN { get; set; }
        public string NOI_CDEN { get; set; }
        public string NOI_CDI { get; set; }
        public string GHI_CHU { get; set; }
        public string NGAYTRA { get; set; }
    }
}
