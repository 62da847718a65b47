/*
 * Defines a plain record of fifteen text properties, plus constants for the XML element names used
 * for exam-result files. Gplx2OthersDAL uses these constants when writing and reading THI_SINH
 * records, so a value changed here changes the file format on both sides.
 */
namespace NORLELIO.GPLX.XML.Gplx2Others
{
    /// <summary>
    /// Holds only data. It has no behaviour and no validation, and every property can be null.
    /// </summary>
    public class Gplx2OtherEntity
    {
        #region CONSTANTS
        /// <summary>
        /// Gplx2OthersDAL writes its root element as a literal string of this same text, so
        /// changing this constant alone does not rename the root.
        /// </summary>
        public const string KETQUA_SATHACH = "KETQUA_SATHACH";
        public const string THI_SINH = "THI_SINH";
        public const string MA_KY_SH = "MA_KY_SH";
        public const string SO_BAO_DANH = "SO_BAO_DANH";
        public const string HO_VA_TEN = "HO_VA_TEN";
        public const string NGAY_SINH = "NGAY_SINH";
        /// <summary>
        /// The element is named SO_CMND, but Gplx2OthersDAL maps it to the property SoCMT.
        /// </summary>
        public const string SO_CMND = "SO_CMND";
        public const string HINH_THUC_SH = "HINH_THUC_SH";
        public const string NGAY_SH = "NGAY_SH";
        public const string VANG_SH = "VANG_SH";
        public const string DIEM_SH = "DIEM_SH";
        public const string DIEM_TOI_DA = "DIEM_TOI_DA";
        public const string DIEM_TOI_THIEU = "DIEM_TOI_THIEU";
        public const string SAT_HACH_VIEN = "SAT_HACH_VIEN";
        public const string NHAN_XET_SHV = "NHAN_XET_SHV";
        public const string KET_QUA_SAT_HACH = "KET_QUA_SAT_HACH";
        public const string NOI_CU_TRU = "NOI_CU_TRU";

        #endregion
        /// <summary>
        /// Scores, dates and results are all strings, kept exactly as written, with no numeric or
        /// date checks.
        /// </summary>
        public string MaKySH { get; set; }
        public string SoBaoDanh { get; set; }
        public string HoVaTen { get; set; }
        public string NgaySinh { get; set; }
        public string SoCMT { get; set; }
        public string HinhThucSH { get; set; }
        public string NgaySH { get; set; }
        public string VangSH { get; set; }
        public string DiemSH { get; set; }
        public string DiemToiDa { get; set; }
        public string DiemToiThieu { get; set; }
        public string SatHachVien { get; set; }
        public string NhanXetSHV { get; set; }
        public string KetQuaSatHach { get; set; }
        public string NoiCuTru { get; set; }

    }
}
