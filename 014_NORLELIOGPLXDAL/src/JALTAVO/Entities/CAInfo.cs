/*
 * Holds thirteen string properties, plus one string constant per property whose value is exactly
 * that property's name, e.g. HO_TEN is "HoVaTen", so code can address a value by field name
 * without repeating a literal.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class CAInfo
    {
        public const string SO_GPLX = "SoGPLX";
        public const string HO_TEN = "HoVaTen";
        public const string QUOC_TICH = "QuocTich";
        public const string NGAY_SINH = "NgaySinh";
        public const string NOI_CU_TRU1 = "NoiCuTru1";
        public const string NOI_CU_TRU2 = "NoiCuTru2";
        public const string HANG_GPLX = "HangGPLX";
        public const string NGAY_HH = "NgayHH";
        public const string NGAY_TT = "NgayTT";
        public const string NGAY_KY = "NgayKy";
        public const string MA_NGUOI_KY = "MaNguoiKy";
        public const string VERIFY = "Verify";
        public const string VERIFY_KEY = "VerifyKey";

        /// <summary>
        /// Every field, the date-named ones included, is a string, so no format is parsed or
        /// checked here.
        /// </summary>
        public string SoGPLX { get; set; }
        public string HoVaTen { get; set; }
        public string QuocTich { get; set; }
        public string NgaySinh { get; set; }
        public string NoiCuTru1 { get; set; }
        public string NoiCuTru2 { get; set; }

        public string HangGPLX { get; set; }
        public string NgayHH { get; set; }
        public string NgayTT { get; set; }

        public string NgayKy { get; set; }
        public string MaNguoiKy { get; set; }

        public string Verify { get; set; }
        public string VerifyKey { get; set; }
        
    }
}
