/*
 * Holds one entry of named settings as ten string properties, each paired by spelling with a
 * constant whose value repeats its identifier. THAMSO_INGPLX is the one constant with no property.
 * Values such as CoChu, ViTri and DiemBatDau stay strings, so any numeric use must parse them
 * first.
 */
namespace NORLELIO.GPLX.XML
{
    public class XMLTHAMSO_INGPLX
    {
        public const string THAMSO_INGPLX = "THAMSO_INGPLX";
        public const string NAME = "NAME";
        public const string FONTCHU = "FONTCHU";
        public const string KIEUCHU = "KIEUCHU";
        public const string LOAIMAUCHU = "LOAIMAUCHU";
        public const string COCHU = "COCHU";
        public const string VITRI = "VITRI";
        public const string DIEMBATDAU = "DIEMBATDAU";
        public const string KIEUVE = "KIEUVE";
        public const string CANLE = "CANLE";
        public const string USEFLAG = "USEFLAG";

        public string Name { get; set; }
        public string FontChu { get; set; }
        public string KieuChu { get; set; }
        public string LoaiMauChu { get; set; }
        public string CoChu { get; set; }
        public string ViTri { get; set; }
        public string DiemBatDau { get; set; }
        public string KieuVe { get; set; }
        public string CanLe { get; set; }
        /// <summary>
        /// Useflag pairs with USEFLAG, and as a string it has no fixed true or false form here.
        /// </summary>
        public string Useflag { get; set; }
    }
}
