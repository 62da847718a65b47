/*
 * Holds a two-string code and name pair.
 */
namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.XacThucDuLieuInGplx
{
    class KySatHachViewModel
    {
        public string MaKySH { get; set; }
        public string TenKySH { get; set; }

        /// <summary>
        /// These constants must stay equal to the property names.
        /// </summary>
        public const string FIELD_MaKySH = "MaKySH";
        public const string FIELD_TenKySH = "TenKySH";
    }
}
