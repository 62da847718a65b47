/*
 * Extends the data class NguoiLX_HoSo with const strings for its table name and column names, then
 * adds many plain get/set properties that this file does not declare as columns: paging values,
 * display names, person details, and further text, number and date values. Each added property
 * only stores and returns its own private field, with no validation, conversion or change
 * notification, so one object can carry a combined or paged row. Every added field is null until a
 * caller sets it, and none is derived from another.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class NguoiLX_HoSoEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.NguoiLX_HoSo
    {
        /// <summary>
        /// Only these string values matter at run time, so any code that builds column references
        /// from them gets exactly these spellings.
        /// </summary>
        public const string tblNGUOILX_HOSO = "NGUOILX_HOSO";
        //Field name
        public const string fnMADK = "MaDK";
        public const string fnSOHOSO = "SoHoSo";
        public const string fnMACSDT = "MaCSDT";
        /// <summary>
        /// The identifier and its value differ: fnMASOGTVT holds "MaJaltaVo", so a search by the
        /// column's spelling will not match this constant's identifier.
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
        /// <summary>
        /// GhiChu, NguoiTao, NguoiSua, NgayTao, NgaySua and TrangThai repeat values also declared
        /// in NguoiLXEntity. The two sets are separate constants, so editing one leaves the other
        /// unchanged.
        /// </summary>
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
        /// <summary>
        /// _NoiDungSHTen and _TenNoiDungSH, declared further down, are two independent fields.
        /// Setting NoiDungSHTen does not change TenNoiDungSH, and setting TenNoiDungSH does not
        /// change NoiDungSHTen.
        /// </summary>
        private string _NoiDungSHTen;

        public string NoiDungSHTen
        {
            get { return _NoiDungSHTen; }
            set { _NoiDungSHTen = value; }
        }

        /// <summary>
        /// The paging values are nullable, so null can stand for "not given". Nothing in this class
        /// checks them: a PageIdx of 0 or a negative PageSize is stored as given.
        /// </summary>
        private System.Nullable<int> _PageSize;
        private System.Nullable<int> _PageIdx;
        /// <summary>
        /// TotalRows, SoTT and TotalNumber are long?, while STT is int?. Copying a count from
        /// TotalRows into STT needs an explicit cast, which overflows for values above
        /// 2,147,483,647.
        /// </summary>
        private System.Nullable<long> _TotalRows;
        private string _HoVaTen;        
        private string _HoVaTenIn;        
        private System.Nullable<int> _STT;        
        private System.Nullable<long> _SoTT;        
        private System.Nullable<long> _TotalNumber;        
        private string _TenLoaiHS;        
        private string _TenJaltaVo;        
        private string _TenCSDT;        
        private string _TenDVNhanHSo;        
        private string _TenDVHocLX;        
        private System.Nullable<System.DateTime> _NgayHHGPLX;        
        private string _MoTaVN;        
        private string _MoTaEN;
        /// <summary>
        /// These person fields repeat names that NguoiLXEntity lists as its columns. Here they are
        /// only local storage and are not linked to that class.
        /// </summary>
        private string _HoDemNLX;
        private string _TenNLX;
        /// <summary>
        /// _NgaySinh is a string, not a DateTime, so whatever date format it holds is kept as
        /// given; this class does no parsing.
        /// </summary>
        private string _NgaySinh;
        private string _MaQuocTich;
        private string _NoiCT;
        private string _NoiCT_MaDVHC;
        private string _NoiCT_MaDVQL;
        private string _SoCMT;
        /// <summary>
        /// _SO_CMND_CU is a separate field from _SoCMT, and neither setter touches the other.
        /// </summary>
        private string _SO_CMND_CU;
        private System.Nullable<System.DateTime> _NgayCapCMT;
        private string _NoiCapCMT;
        private string _Verify;
        private string _VerifyKey;
        private string _GioiTinh;
        private string _MaTTSH;
        /// <summary>
        /// _NgaySH is a DateTime? and _GioSH an int?, kept apart. This class never combines them
        /// into one point in time.
        /// </summary>
        private System.Nullable<System.DateTime> _NgaySH;
        private System.Nullable<int> _GioSH;
        private string _NguoiQD;
        private string _ChuTich_HDSH;
        private string _PhoChuTich_HDSH;
        private string _UV_GD_TTSH;
        private string _UV_ToTruong;
        private string _UV_ThuKy;
        private System.Nullable<int> _TongSoDK;
        private string _HTCap;
        private System.Nullable<System.DateTime> _NgayCapGPLX;

        /// <summary>
        /// Like every added property, PageSize passes its value straight to and from its field. A
        /// null read back means the value was never set or was set to null.
        /// </summary>
        public System.Nullable<int> PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }

        public System.Nullable<int> PageIdx
        {
            get { return _PageIdx; }
            set { _PageIdx = value; }
        }

        public System.Nullable<long> TotalRows
        {
            get { return _TotalRows; }
            set { _TotalRows = value; }
        }

        /// <summary>
        /// HoVaTen is stored on its own and is not built from HoDemNLX and TenNLX. Changing either
        /// of those leaves HoVaTen as it was.
        /// </summary>
        public string HoVaTen
        {
            get { return _HoVaTen; }
            set { _HoVaTen = value; }
        }

        /// <summary>
        /// HoVaTenIn is a separate field as well, so it does not follow changes to HoVaTen.
        /// </summary>
        public string HoVaTenIn
        {
            get { return _HoVaTenIn; }
            set { _HoVaTenIn = value; }
        }

        public System.Nullable<int> STT
        {
            get { return _STT; }
            set { _STT = value; }
        }

        public System.Nullable<long> SoTT
        {
            get { return _SoTT; }
            set { _SoTT = value; }
        }

        public System.Nullable<long> TotalNumber
        {
            get { return _TotalNumber; }
            set { _TotalNumber = value; }
        }

        public string TenLoaiHS
        {
            get { return _TenLoaiHS; }
            set { _TenLoaiHS = value; }
        }

        public string TenJaltaVo
        {
            get { return _TenJaltaVo; }
            set { _TenJaltaVo = value; }
        }

        public string TenCSDT
        {
            get { return _TenCSDT; }
            set { _TenCSDT = value; }
        }

        public string TenDVNhanHSo
        {
            get { return _TenDVNhanHSo; }
            set { _TenDVNhanHSo = value; }
        }

        public string TenDVHocLX
        {
            get { return _TenDVHocLX; }
            set { _TenDVHocLX = value; }
        }

        public System.Nullable<System.DateTime> NgayHHGPLX
        {
            get { return _NgayHHGPLX; }
            set { _NgayHHGPLX = value; }
        }

        public string MoTaVN
        {
            get { return _MoTaVN; }
            set { _MoTaVN = value; }
        }

        public string MoTaEN
        {
            get { return _MoTaEN; }
            set { _MoTaEN = value; }
        }

        public string HoDemNLX
        {
            get { return _HoDemNLX; }
            set { _HoDemNLX = value; }
        }

        public string TenNLX
        {
            get { return _TenNLX; }
            set { _TenNLX = value; }
        }

        public string NgaySinh
        {
            get { return _NgaySinh; }
            set { _NgaySinh = value; }
        }

        public string MaQuocTich
        {
            get { return _MaQuocTich; }
            set { _MaQuocTich = value; }
        }

        public string NoiCT
        {
            get { return _NoiCT; }
            set { _NoiCT = value; }
        }

        public string NoiCT_MaDVHC
        {
            get { return _NoiCT_MaDVHC; }
            set { _NoiCT_MaDVHC = value; }
        }

        public string NoiCT_MaDVQL
        {
            get { return _NoiCT_MaDVQL; }
            set { _NoiCT_MaDVQL = value; }
        }

        public string SoCMT
        {
            get { return _SoCMT; }
            set { _SoCMT = value; }
        }

        public string SO_CMND_CU
        {
            get { return _SO_CMND_CU; }
            set { _SO_CMND_CU = value; }
        }

        public System.Nullable<System.DateTime> NgayCapCMT
        {
            get { return _NgayCapCMT; }
            set { _NgayCapCMT = value; }
        }

        public string NoiCapCMT
        {
            get { return _NoiCapCMT; }
            set { _NoiCapCMT = value; }
        }

        /// <summary>
        /// Verify and VerifyKey are plain strings here, with no length or format check.
        /// </summary>
        public string Verify
        {
            get { return _Verify; }
            set { _Verify = value; }
        }

        public string VerifyKey
        {
            get { return _VerifyKey; }
            set { _VerifyKey = value; }
        }

        public string GioiTinh
        {
            get { return _GioiTinh; }
            set { _GioiTinh = value; }
        }

        public string MaTTSH
        {
            get { return _MaTTSH; }
            set { _MaTTSH = value; }
        }

        public System.Nullable<System.DateTime> NgaySH
        {
            get { return _NgaySH; }
            set { _NgaySH = value; }
        }

        public System.Nullable<int> GioSH
        {
            get { return _GioSH; }
            set { _GioSH = value; }
        }

        public string NguoiQD
        {
            get { return _NguoiQD; }
            set { _NguoiQD = value; }
        }

        public string ChuTich_HDSH
        {
            get { return _ChuTich_HDSH; }
            set { _ChuTich_HDSH = value; }
        }

        public string PhoChuTich_HDSH
        {
            get { return _PhoChuTich_HDSH; }
            set { _PhoChuTich_HDSH = value; }
        }

        public string UV_GD_TTSH
        {
            get { return _UV_GD_TTSH; }
            set { _UV_GD_TTSH = value; }
        }

        public string UV_ToTruong
        {
            get { return _UV_ToTruong; }
            set { _UV_ToTruong = value; }
        }

        public string UV_ThuKy
        {
            get { return _UV_ThuKy; }
            set { _UV_ThuKy = value; }
        }

        /// <summary>
        /// TongSoDK is an int? that the class only stores. No code here computes or checks it.
        /// </summary>
        public System.Nullable<int> TongSoDK
        {
            get { return _TongSoDK; }
            set { _TongSoDK = value; }
        }

        public string HTCap
        {
            get { return _HTCap; }
            set { _HTCap = value; }
        }

        public System.Nullable<System.DateTime> NgayCapGPLX
        {
            get { return _NgayCapGPLX; }
            set { _NgayCapGPLX = value; }
        }

        private string _TenNoiDungSH;

        public string TenNoiDungSH
        {
            get { return _TenNoiDungSH; }
            set { _TenNoiDungSH = value; }
        }

        /// <summary>
        /// NamcapLandau is an auto-property, unlike the others, so it has no named backing field.
        /// It is a string and starts as null.
        /// </summary>
        public string NamcapLandau { get; set; }
    }
}
