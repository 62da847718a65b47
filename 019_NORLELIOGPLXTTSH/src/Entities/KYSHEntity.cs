/*
 * Declares a class that extends KySH with five extra read-write properties and a set of string
 * constants naming a table and its columns. Each constant is marked new, so where KySH has a
 * member of the same name, code that reaches it through KySHEntity gets the value declared here.
 * Because they are const, callers copy the string into their own compiled code, so changing a
 * value needs those callers rebuilt.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
    /// <summary>
    /// Adds no logic to KySH; the properties below are plain auto-properties that stay null until
    /// the code that builds the object sets them.
    /// </summary>
    public class KySHEntity : KySH
    {
        public string TenDonViSH { get; set; }
        public string HangGPLX { get; set; }
        /// <summary>
        /// Nullable long, so it stays null when no count has been set; a plain long would read 0
        /// instead and hide that it was never filled.
        /// </summary>
        public long? TongSoBanGhi { get; set; }
        public string TenCSDT { get; set; }
        public string MaCSDT { get; set; }

        /// <summary>
        /// The table name comes first, then the column names; query text built from these strings
        /// stops working if any value no longer matches the database.
        /// </summary>
        public new const string tblKYSH = "KYSH";
        public new const string fnMAKYSH = "MaKySH";
        public new const string fnMATTSH = "MaTTSH";
        public new const string fnNGAYSH = "NgaySH";
        public new const string fnGIOSH = "GioSH";
        public new const string fnSOQD = "SoQD";
        public new const string fnNGAYQD = "NgayQD";
        public new const string fnNGUOIQD = "NguoiQD";
        public new const string fnCHUTICH_HDSH = "ChuTich_HDSH";
        public new const string fnPHOCHUTICH_HDSH = "PhoChuTich_HDSH";
        public new const string fnUV_GD_TTSH = "UV_GD_TTSH";
        public new const string fnUV_TOTRUONG = "UV_ToTruong";
        public new const string fnUV_THUKY = "UV_ThuKy";
        public new const string fnTONGSODK = "TongSoDK";
        public new const string fnSODUSH = "SoDuSH";
        public new const string fnSODAT = "SoDat";
        public new const string fnSOKHONGDAT = "SoKhongDat";
        public new const string fnSOVANG = "SoVang";
        public new const string fnSOVANGTHIHINH = "SoVangThiHinh";
        public new const string fnSOVANGTHIDUONG = "SoVangThiDuong";
        public new const string fnSODUSHLANDAU = "SoDuSHLanDau";
        public new const string fnSODATSHLANDAU = "SoDatSHLanDau";
        public new const string fnTYLEDAT = "TyLeDat";
        public new const string fnSOVIPHAM = "SoViPham";
        public new const string fnSHHAILAN = "SHHaiLan";
        public new const string fnNX_THUCHIEN_QUYCHE = "NX_ThucHien_QuyChe";
        public new const string fnNX_TRINHDO_CBSH = "NX_TrinhDo_CBSH";
        public new const string fnNX_COSO_VCKT = "NX_CoSo_VCKT";
        public new const string fnNX_DAMBAO_ANTOAN = "NX_DamBao_AnToan";
        public new const string fnNX_VANDE_KHAC = "NX_VanDe_Khac";
        public new const string fnNHANXET = "NhanXet";
        public new const string fnLEPHI_LYTHUYET = "LePhi_LyThuyet";
        public new const string fnLEPHI_THIHINH = "LePhi_ThiHinh";
        public new const string fnLEPHI_THIDUONG = "LePhi_ThiDuong";
        public new const string fnLEPHI_CAPGPLX = "LePhi_CapGPLX";
        public new const string fnGHICHU = "GhiChu";
        public new const string fnTRANGTHAI = "TrangThai";
        public new const string fnNGUOITAO = "NguoiTao";
        public new const string fnNGUOISUA = "NguoiSua";
        public new const string fnNGAYTAO = "NgayTao";
        public new const string fnNGAYSUA = "NgaySua";

        /// <summary>
        /// Empty constructor: every property keeps its default, which is null for the strings and
        /// for TongSoBanGhi.
        /// </summary>
        public KySHEntity()
        {
        }
    }
}
