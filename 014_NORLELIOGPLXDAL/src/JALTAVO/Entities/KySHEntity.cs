
/*
 * Extends the LINQ KySH entity with string constants for the KYSH table and its columns, plus five
 * extra properties backed by private fields. The constants let callers refer to columns by name
 * without repeating literals. The properties only store and return what callers assign, with no
 * validation or change notification.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class KySHEntity:NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.KySH
    {
        #region Constants for KySH Table
        /// <summary>
        /// Each value must match the column name exactly; as const strings they are compiled into
        /// every caller, so renaming a column means changing the value here and rebuilding those
        /// callers.
        /// </summary>
        public const string tblKYSH = "KYSH";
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
        /// GhiChu through NgaySua repeat the names declared on DM_LoaiHSoEntity, but each class
        /// keeps its own copy, so changing one leaves the other as it was.
        /// </summary>
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";

        #endregion

        #region Khai báo biến

        /// <summary>
        /// None of these fields carries a mapping attribute here; the strings start as null and STT
        /// as 0 until a caller assigns them.
        /// </summary>
        private int _STT;
        private string _TenTTSH;
        private string _TenKySH;
        private string _MaDVQL;
        private string _TenDVQL;
       #endregion

        #region Properties
        public int STT
        {
            get { return _STT; }
            set { _STT = value; }
        }
        public string TenTTSH
        {
            get { return _TenTTSH; }
            set { _TenTTSH = value; }
        }
        
        public string TenKySH
        {
            get { return _TenKySH; }
            set { _TenKySH = value; }
        }

        /// <summary>
        /// MaDVQL and TenDVQL are independent strings; nothing here keeps them consistent with each
        /// other or with any row.
        /// </summary>
        public string MaDVQL
        {
            get { return _MaDVQL; }
            set { _MaDVQL = value; }
        }
        public string TenDVQL
        {
            get { return _TenDVQL; }
            set { _TenDVQL = value; }
        }
        #endregion
    }
}
