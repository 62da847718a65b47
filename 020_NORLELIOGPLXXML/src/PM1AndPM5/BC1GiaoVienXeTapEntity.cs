/*
 * Holds one practice-vehicle teacher entry of a course report as plain string properties, plus
 * string constants that spell XML element names; nothing here reads or writes XML itself.
 */
namespace NORLELIO.GPLX.XML.PM1AndPM5
{
    public class BC1GiaoVienXeTapEntity
    {
        #region constants

        /// <summary>
        /// Element-name strings only; they are not tied to the properties below, so renaming one
        /// leaves the other unchanged.
        /// </summary>
        public const string GIAOVIEN_XTS = "GIAOVIEN_XTS";
        public const string GIAOVIEN_XT = "GIAOVIEN_XT";
        public const string MA_KHOA_HOC = "MA_KHOA_HOC";
        public const string MA_GIAO_VIEN = "MA_GIAO_VIEN";
        public const string TEN_GIAO_VIEN = "TEN_GIAO_VIEN";
        public const string BIEN_SO_XE = "BIEN_SO_XE";
        public const string SO_HOC_VIEN = "SO_HOC_VIEN";
        public const string LOAI_GIAO_VIEN = "LOAI_GIAO_VIEN";
        public const string NGAY_HIEU_LUC = "NGAY_HIEU_LUC";
        public const string NGAY_HET_HAN = "NGAY_HET_HAN";

        #endregion

        #region variables

        public string MaGiaoVien { get; set; }
        public string TenGiaoVien { get; set; }
        public string BienSoXe { get; set; }
        /// <summary>
        /// The learner count and both dates are kept as text, so no parsing or format check happens
        /// when they are set.
        /// </summary>
        public string SoHocVien { get; set; }
        public string LoaiGiaoVien { get; set; }
        public string NgayHieuLuc { get; set; }
        public string NgayHetHan { get; set; }
        #endregion



    }
}
