/*
 * Carries one BCII record as strings. The constants name the same elements that BC2DAL writes and
 * reads, though BC2DAL spells those names as literals instead of using these constants.
 */
namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    public class BC2Entity
    {
        public const string ENTITY_NODE = "BCII";

        public const string MA_BCII = "MA_BCII";
        public const string MA_BCI = "MA_BCI";
        public const string MA_CSDT = "MA_CSDT";
        public const string SO_CV_BCII = "SO_CV_BCII";
        public const string NGAY_CV_BCII = "NGAY_CV_BCII";
        public const string SO_THI_SINH = "SO_THI_SINH";

        public string MaBC2 { get; set; }
        public string MaBC1 { get; set; }
        public string MaCSDT { get; set; }
        public string SoCVBC2 { get; set; }
        public string NgayCVBC2 { get; set; }
        /// <summary>
        /// Held as text and not compared with the number of NGUOI_LX records.
        /// </summary>
        public string SoThiSinh { get; set; }
    }
}
