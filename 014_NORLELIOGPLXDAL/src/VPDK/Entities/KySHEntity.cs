/*
 * Extends KySH with string constants that give the database table name and its column names. It
 * adds no state or behaviour of its own, so an instance behaves as a KySH.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities {
    /// <summary>
    /// Because these are const fields, C# copies their values into any assembly that uses them, so
    /// changing a string here also requires recompiling those callers.
    /// </summary>
    public class KySHEntity : KySH {

        #region Database field constants
        /// <summary>
        /// Table name
        /// </summary>
        public const string tblKYSH = "KYSH";

        /// <summary>
        /// Each fn constant's value is the column name itself. Renaming the constant's identifier
        /// leaves the column untouched, while editing the string changes which column any code
        /// using it refers to.
        /// </summary>
        public const string fnMAKYSH = "MaKySH";
        public const string fnMATTSH = "MaTTSH";
        public const string fnNGAYSH = "NgaySH";
        public const string fnGIOSH = "GioSH";
        public const string fnSOQD = "SoQD";
        public const string fnNGAYQD = "NgayQD";
        public const string fnNGUOIQD = "NguoiQD";
        public const string fnCHUTICH_HDSH = "ChuTich_HDSH";
        public const string fnPHOCHUTICH_HDSH = "PhoChuTich_HDSH";
        public const string fnUV_GD_TTSH = "UV_GD_TTSH";
        public const string fnUV_TOTRUONG = "UV_ToTruong";
        public const string fnUV_THUKY = "UV_ThuKy";
        public const string fnTONGSODK = "TongSoDK";
        public const string fnSODUSH = "SoDuSH";
        public const string fnSODAT = "SoDat";
        public const string fnSOKHONGDAT = "SoKhongDat";
        public const string fnSOVANG = "SoVang";
        public const string fnSOVANGTHIHINH = "SoVangThiHinh";
        public const string fnSOVANGTHIDUONG = "SoVangThiDuong";
        public const string fnSODUSHLANDAU = "SoDuSHLanDau";
        public const string fnSODATSHLANDAU = "SoDatSHLanDau";
        public const string fnTYLEDAT = "TyLeDat";
        public const string fnSOVIPHAM = "SoViPham";
        public const string fnSHHAILAN = "SHHaiLan";
        public const string fnNX_THUCHIEN_QUYCHE = "NX_ThucHien_QuyChe";
        public const string fnNX_TRINHDO_CBSH = "NX_TrinhDo_CBSH";
        public const string fnNX_COSO_VCKT = "NX_CoSo_VCKT";
        public const string fnNX_DAMBAO_ANTOAN = "NX_DamBao_AnToan";
        public const string fnNX_VANDE_KHAC = "NX_VanDe_Khac";
        public const string fnNHANXET = "NhanXet";
        public const string fnLEPHI_LYTHUYET = "LePhi_LyThuyet";
        public const string fnLEPHI_THIHINH = "LePhi_ThiHinh";
        public const string fnLEPHI_THIDUONG = "LePhi_ThiDuong";
        public const string fnLEPHI_CAPGPLX = "LePhi_CapGPLX";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        /// <summary>
        /// Like the others, these are plain strings. Nothing in this class checks them against the
        /// real table, so a misspelt name only fails when code that uses it runs.
        /// </summary>
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion

    }
}
