/*
 * Extends NguoiLX_HoSo with string constants for its table and column names and with two extra
 * properties, TotalNumber and STT. The constants give fixed names to literals that would otherwise
 * be repeated as raw strings.
 */
namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// Inherits every public member of NguoiLX_HoSo, so an instance can be passed wherever that
    /// class is expected while also carrying the two extra values below.
    /// </summary>
    public class NguoiLX_HoSoEntity : NORLELIO.GPLX.DAL.CSDT.LINQDATA.NguoiLX_HoSo
    {
        /*tbl */
        public const string tblNGUOILX_HOSO = "NGUOILX_HOSO";

        /*fields*/
        public const string fnMADK = "MaDK";
        /// <summary>
        /// Each value is a literal column name. Const fields are copied into every assembly that
        /// uses them at compile time, so changing a value means rebuilding those assemblies too.
        /// </summary>
        public const string fnSOHOSO = "SoHoSo";
        public const string fnMACSDT = "MaCSDT";
        /// <summary>
        /// The value MaJaltaVo does not spell out the constant's name. Code that looks this column
        /// up through fnMASOGTVT gets MaJaltaVo.
        /// </summary>
        public const string fnMASOGTVT = "MaJaltaVo";
        public const string fnMADVNHANHSO = "MaDVNhanHSo";
        public const string fnNGAYNHANHSO = "NgayNhanHSo";
        public const string fnNGUOINHANHSO = "NguoiNhanHSo";
        public const string fnNGAYHENTRA = "NgayHenTra";
        public const string fnMALOAIHS = "MaLoaiHs";
        public const string fnTT_XULY = "TT_XuLy";
        public const string fnDUONGDANANH = "DuongDanAnh";
        public const string fnCHATLUONGANH = "ChatLuongAnh";
        public const string fnNGAYTHUNHANANH = "NgayThuNhanAnh";
        public const string fnNGUOITHUNHANANH = "NguoiThuNhanAnh";
        public const string fnSOGPLXDACO = "SoGPLXDaCo";
        public const string fnHANGGPLXDACO = "HangGPLXDaCo";
        public const string fnDONVICAPGPLXDACO = "DonViCapGPLXDaCo";
        public const string fnNOICAPGPLXDACO = "NoiCapGPLXDaCo";
        public const string fnNGAYCAPGPLXDACO = "NgayCapGPLXDaCo";
        public const string fnNGAYHHGPLXDACO = "NgayHHGPLXDaCo";
        public const string fnDONVIHOCLX = "DonViHocLX";
        public const string fnNAMHOCLX = "NamHocLX";
        public const string fnHANGGPLX = "HangGPLX";
        public const string fnSONAMLX = "SoNamLX";
        public const string fnSOKMLXANTOAN = "SoKmLXAnToan";
        public const string fnGIAYCNSK = "GiayCNSK";
        public const string fnLYDOCAPDOI = "LyDoCapDoi";
        public const string fnMUCDICHCAPDOI = "MucDichCapDoi";
        public const string fnNOIDUNGSH = "NoiDungSH";
        public const string fnMAKHOAHOC = "MaKhoaHoc";
        public const string fnHANGDAOTAO = "HangDaoTao";
        public const string fnSOGIAYCNTN = "SoGiayCNTN";
        public const string fnSOCCN = "SoCCN";
        public const string fnMABC1 = "MaBC1";
        public const string fnBC1_TUOITS = "BC1_TuoiTS";
        public const string fnBC1_THAMNIEN = "BC1_ThamNien";
        public const string fnMABC2 = "MaBC2";
        public const string fnKETQUABC2 = "KetQuaBC2";
        public const string fnMALYDOTCBC2 = "MaLyDoTCBC2";
        public const string fnMAKYSH = "MaKySH";
        public const string fnSOBD = "SoBD";
        public const string fnLANSH = "LanSH";
        public const string fnSOQDSH = "SoQDSH";
        public const string fnNGAYQDSH = "NgayQDSH";
        public const string fnKETQUA_LYTHUYET = "KetQua_LyThuyet";
        public const string fnNHANXET_LYTHUYET = "NhanXet_LyThuyet";
        public const string fnKETQUA_HINH = "KetQua_Hinh";
        public const string fnNHANXET_HINH = "NhanXet_Hinh";
        public const string fnKETQUA_DUONG = "KetQua_Duong";
        public const string fnNHANXET_DUONG = "NhanXet_Duong";
        public const string fnKETQUASH = "KetQuaSH";
        public const string fnSOQDTT = "SoQDTT";
        public const string fnNGAYQDTT = "NgayQDTT";
        public const string fnGHICHU = "GhiChu";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnSOGPLXTMP = "SoGPLXTmp";
        public const string fnNGAYKTBC1 = "NgayKTBC1";
        public const string fnNGUOIKTBC1 = "NguoiKTBC1";
        public const string fnNGAYKTBC2 = "NgayKTBC2";
        public const string fnNGUOIKTBC2 = "NguoiKTBC2";
        public const string fnMAIN = "MaIn";
        public const string fnKETQUADOISANHTW = "KetQuaDoiSanhTW";
        public const string fnGHICHUKQDSTW = "GhiChuKQDSTW";
        public const string fnCHUKY = "ChuKy";
        public const string fnTRANGTHAI = "TrangThai";
        /// <summary>
        /// MaHTCap is also the key that the DM_HTCapGPLX procedures take in this library.
        /// </summary>
        public const string fnMAHTCAP = "MaHTCap";
        public const string fnNGUOIKY = "NguoiKy";

        /// <summary>
        /// Stays null until it is set. No field-name constant exists for it, so it can be reached
        /// only through the property.
        /// </summary>
        private long? _TotalNumber;
        /// <summary>
        /// A plain pass-through property with no checks, so null or negative values are stored as
        /// given.
        /// </summary>
        public long? TotalNumber
        {
            get { return _TotalNumber; }
            set { _TotalNumber = value; }
        }

        /// <summary>
        /// An int that starts at 0. Like TotalNumber, it has no constant in the list above.
        /// </summary>
        private int _STT;
        public int STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
    }
}
