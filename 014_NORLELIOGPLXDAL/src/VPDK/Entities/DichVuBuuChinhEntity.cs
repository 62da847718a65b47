/*
 * Carries one registration's postal delivery details as plain string properties, paired with
 * public constants that hold the column key for each field. The constructor sets every property to
 * an empty string, so a fresh instance never returns null. After that, the properties store
 * whatever callers assign, including null, with no checks.
 */
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DichVuBuuChinhEntity
    {
        /// <summary>
        /// Each fn constant holds a column key as a literal string. The BUUCHINH constants use
        /// short values (for example fnBUUCHINH_TEN is "TEN"), so any lookup by that key uses
        /// "TEN", not the property name. MaDK_DVC is the only property without an fn constant here.
        /// </summary>
        public const string fnMADK = "MADK";

        public const string fnTRANGTHAI = "TRANGTHAI";

        public const string fnLYDO = "LYDO";

        public const string fnBUUCHINH_TEN = "TEN";

        public const string fnBUUCHINH_DIENTHOAI = "DIENTHOAI";

        public const string fnBUUCHINH_MADVHC = "MADVHC";

        public const string fnBUUCHINH_DIACHI = "DIACHI";

        public const string fnSOGPLX = "SOGPLX";

        private string _MaDK;

        private string _TrangThai;

        private string _LyDo;

        private string _BuuChinhTen;

        private string _BuuChinhDienThoai;

        private string _BuuChinhMaDVHC;

        private string _BuuChinhDiaChi;

        private string _SoGPLX;

        private string _MaDK_DVC;

        /// <summary>
        /// Sets all nine properties to string.Empty so that readers can use them without a null
        /// check. A later assignment of null is still stored as-is.
        /// </summary>
        public DichVuBuuChinhEntity()
        {
            MaDK = string.Empty;
            TrangThai = string.Empty;
            LyDo = string.Empty;
            SoGPLX = string.Empty;
            BuuChinhTen = string.Empty;
            BuuChinhDienThoai = string.Empty;
            BuuChinhMaDVHC = string.Empty;
            BuuChinhDiaChi = string.Empty;
            MaDK_DVC = string.Empty;
        }

        /// <summary>
        /// Each property is a direct pass-through to its private field, with no trimming,
        /// validation or change notification.
        /// </summary>
        public string MaDK
        {
            get => _MaDK;
            set => _MaDK = value;
        }

        public string MaDK_DVC
        {
            get => _MaDK_DVC;
            set => _MaDK_DVC = value;
        }

        public string TrangThai
        {
            get => _TrangThai;
            set => _TrangThai = value;
        }

        public string LyDo
        {
            get => _LyDo;
            set => _LyDo = value;
        }

        public string BuuChinhTen
        {
            get => _BuuChinhTen;
            set => _BuuChinhTen = value;
        }

        public string BuuChinhDienThoai
        {
            get => _BuuChinhDienThoai;
            set => _BuuChinhDienThoai = value;
        }

        public string BuuChinhMaDVHC
        {
            get => _BuuChinhMaDVHC;
            set => _BuuChinhMaDVHC = value;
        }

        public string BuuChinhDiaChi
        {
            get => _BuuChinhDiaChi;
            set => _BuuChinhDiaChi = value;
        }

        public string SoGPLX
        {
            get => _SoGPLX;
            set => _SoGPLX = value;
        }
    }
}
