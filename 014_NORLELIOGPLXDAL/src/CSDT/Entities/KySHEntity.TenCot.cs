/*
 * Adds string constants to the partial KySHEntity, which extends KySH: one table name plus column
 * names, each value spelled exactly as the column. Code can refer to a column through a constant,
 * so a rename is made in one place. The compiler cannot check that a string still matches the real
 * column, so a mismatch only shows at run time.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public partial class KySHEntity : KySH
    {
        /// <summary>
        /// The table name is all upper case, unlike the mixed-case column names below.
        /// </summary>
        public const string tblKYSH = "KYSH";

        /// <summary>
        /// Each fn constant's name is its value upper-cased with the same underscores, e.g.
        /// fnMAKYSH holds "MaKySH", so keep the value's casing when adding one.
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

        /// <summary>
        /// These six audit and status names are spelled identically in DM_TrangThaiEntity and
        /// NguoiLXEntity.
        /// </summary>
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
    }
}
