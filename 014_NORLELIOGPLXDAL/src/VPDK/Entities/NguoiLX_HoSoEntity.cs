/*
 * Extends the generated NguoiLX_HoSo row class with string constants that name its table and many
 * of its columns. It also adds two values, TotalNumber and STT, that are not among those constants
 * and describe a result list rather than a stored field. The constants let other code refer to a
 * table or column through a shared name instead of repeating a literal. They are compile-time
 * constants, so an assembly that uses them keeps the values it was compiled with until it is
 * rebuilt.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
	/// <summary>
	/// Inherits every column property from NguoiLX_HoSo and adds no validation or mapping of its
	/// own, so the entity can be used wherever the base row type is expected.
	/// </summary>
	public class NguoiLX_HoSoEntity : NguoiLX_HoSo
	{
        #region Constructor
        public NguoiLX_HoSoEntity()
        {
        }

        #endregion

        #region TableName

        /// <summary>
        /// Table name held as a string for code that refers to the table by name.
        /// </summary>
        public const string tblNGUOILX_HOSO = "NGUOILX_HOSO";

        #endregion

        #region FieldName

        /// <summary>
        /// Each value is a plain string with no compile-time link to the property it names.
        /// Renaming a property does not update the matching constant, which must be changed by
        /// hand.
        /// </summary>
        public const string fnMADK = "MaDK";
        public const string fnSOHOSO = "SoHoSo";
        public const string fnMACSDT = "MaCSDT";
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
        public const string fnMAHTCAP = "MaHTCap";
        public const string fnNGUOIKY = "NguoiKy";
        #endregion
		#region Extend
        /// <summary>
        /// Property TotalNumber chứa tổng số kết quả trả về
        /// </summary>
        private long? _totalNumber;
        /// <summary>
        /// Stays null until something assigns it, so callers can tell an unset total from a real
        /// count of zero.
        /// </summary>
        public long? TotalNumber
        {
            get { return _totalNumber; }
            set { _totalNumber = value; }
        }
        /// <summary>
        /// Property STT chứa số thứ tự dòng kết quả
        /// </summary>
        private int _STT;
        /// <summary>
        /// A non-nullable int, so an entity whose row number was never assigned reports 0 rather
        /// than null.
        /// </summary>
        public int STT
        {
            get { return _STT; }
            set { _STT = value; }
        }

        #endregion
    }
}
