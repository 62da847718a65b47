/*
 * Extends the generated KeHoachSH row type with constants for the KEHOACHSH table and its columns.
 * It also adds properties that carry related codes, names and people alongside a row. The class
 * has no methods, so callers must fill these properties themselves.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class KeHoachSHEntity : KeHoachSH
    {
        public KeHoachSHEntity()
        { }

        // Bảng
        public const string tblKEHOACHSH = "KEHOACHSH";

        // cột của bảng KeHoachSH
        public const string fnMAKHSH = "MaKHSH";
        /// <summary>
        /// There is no constant between fnMAKYSH and fnMATTSH. Add one here only if the table has
        /// such a column.
        /// </summary>
        public const string fnMAKYSH = "MaKySH";
        
        public const string fnMATTSH = "MaTTSH";
        public const string fnTHANGNAM = "ThangNam";
        public const string fnNGAYLAP = "NgayLap";
        public const string fnNGUOIKY = "NguoiKy";
        public const string fnCHUCVUNGUOIKY = "ChucVuNguoiKy";
        /// <summary>
        /// The matching properties declared below are an int for NgayTrongThang and a string for
        /// ThuTrongTuan, so values read through these column names must be converted to those
        /// types.
        /// </summary>
        public const string fnNGAYTRONGTHANG = "NgayTrongThang";
        public const string fnTHUTRONGTUAN = "ThuTrongTuan";
        public const string fnSOLUONGTHISINH = "SoLuongThiSinh";
        public const string fnNGAYSH = "NgaySH";
        public const string fnPHUTRACHHSOCD = "PhuTrachHSoCD";
        public const string fnPHUTRACHHSOSH = "PhuTrachHSoSH";
        public const string fnCHUTICHHDSH = "ChuTichHDSH";
        public const string fnTOTRUONGTOSH = "ToTruongToSH";

        #region Property

        /// <summary>
        /// None of these properties is a KEHOACHSH column, so none of them is saved with the row by
        /// default.
        /// </summary>
        public string MaCSDT { get; set; }
        public string TenCSDT { get; set; }
        public string TenTTSH { get; set; }
        public string MaKhoaHoc { get; set; }
        public string PhuTrachHoSoCapDoi { get; set; }
        public string TrungTamSatHach { get; set; }
        public string ChuTichHoiDongSatHach { get; set; }
        public string ToTruongToSatHach { get; set; }
        public string DanhSachKehoachVien { get; set; }
        public string PhuTrachHoSoSatHach { get; set; }
        /// <summary>
        /// LoaiTTSH and NgayTrongThang are non-nullable ints, so they read 0 when never set, and 0
        /// cannot be told apart from a real zero.
        /// </summary>
        public int LoaiTTSH { get; set; }
        public string ThuTrongTuan { get; set; }
        public int NgayTrongThang { get; set; }
        public string TenKySH { get; set; }

        #endregion
    }
}
