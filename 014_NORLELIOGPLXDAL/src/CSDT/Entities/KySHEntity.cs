using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// Holds one exam session as read from or written to the stored procedures in KySHDALBase. It
    /// does no validation, so counts, fees and ratios reach the database exactly as set.
    /// </summary>
    public class KySHEntity
    {

        #region Private Variables

        private string _MaKySH;

        private string _MaTTSH;

        private DateTime? _NgaySH;

        private TimeSpan? _GioSH;

        private string _SoQD;

        /// <summary>
        /// Unlike NgaySH this date is not nullable. An entity that never had it set carries
        /// DateTime.MinValue, and that value is passed to the insert and update procedures.
        /// </summary>
        private DateTime _NgayQD;

        private string _NguoiQD;

        private string _ChuTich_HDSH;

        private string _PhoChuTich_HDSH;

        private string _UV_GD_TTSH;

        private string _UV_ToTruong;

        private string _UV_ThuKy;

        /// <summary>
        /// The registration, pass, fail and absence counts are nullable, so null (not entered)
        /// stays distinct from zero. Nothing here checks that they add up to one another.
        /// </summary>
        private int? _TongSoDK;

        private int? _SoDuSH;

        private int? _SoDat;

        private int? _SoKhongDat;

        private int? _SoVang;

        private int? _SoVangThiHinh;

        private int? _SoVangThiDuong;

        private int? _SoDuSHLanDau;

        private int? _SoDatSHLanDau;

        /// <summary>
        /// Stored as given and never computed from SoDat or SoDuSH in this class. Callers that
        /// change the counts must set it again themselves.
        /// </summary>
        private double? _TyLeDat;

        private int? _SoViPham;

        private int? _SHHaiLan;

        private string _NX_ThucHien_QuyChe;

        private string _NX_TrinhDo_CBSH;

        private string _NX_CoSo_VCKT;

        private string _NX_DamBao_AnToan;

        private string _NX_VanDe_Khac;

        private string _NhanXet;

        /// <summary>
        /// The four fees are nullable decimals, so a fee that is not set is sent as null rather
        /// than 0.
        /// </summary>
        private Decimal? _LePhi_LyThuyet;

        private Decimal? _LePhi_ThiHinh;

        private Decimal? _LePhi_ThiDuong;

        private Decimal? _LePhi_CapGPLX;

        private string _GhiChu;

        private string _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// NgayTao and NgaySua are non-nullable. Unset, they default to DateTime.MinValue, which is
        /// then sent to the procedures.
        /// </summary>
        private DateTime _NgayTao;

        private DateTime _NgaySua;

        #endregion Private Variables

        #region Properties

        public String MaKySH
        {
            get { return _MaKySH; }
            set { _MaKySH = value; }
        }

        public String MaTTSH
        {
            get { return _MaTTSH; }
            set { _MaTTSH = value; }
        }

        public DateTime? NgaySH
        {
            get { return _NgaySH; }
            set { _NgaySH = value; }
        }


        /// <summary>
        /// Only the time of day of the session, kept separate from NgaySH. Both can be null on
        /// their own.
        /// </summary>
        public TimeSpan? GioSH
        {
            get { return _GioSH; }
            set { _GioSH = value; }
        }

        public String SoQD
        {
            get { return _SoQD; }
            set { _SoQD = value; }
        }

        /// <summary>
        /// Reads give the value the procedure returned. Writes pass it through unchanged, including
        /// DateTime.MinValue.
        /// </summary>
        public DateTime NgayQD
        {
            get { return _NgayQD; }
            set { _NgayQD = value; }
        }

        public String NguoiQD
        {
            get { return _NguoiQD; }
            set { _NguoiQD = value; }
        }

        public String ChuTich_HDSH
        {
            get { return _ChuTich_HDSH; }
            set { _ChuTich_HDSH = value; }
        }

        public String PhoChuTich_HDSH
        {
            get { return _PhoChuTich_HDSH; }
            set { _PhoChuTich_HDSH = value; }
        }

        public String UV_GD_TTSH
        {
            get { return _UV_GD_TTSH; }
            set { _UV_GD_TTSH = value; }
        }

        public String UV_ToTruong
        {
            get { return _UV_ToTruong; }
            set { _UV_ToTruong = value; }
        }

        public String UV_ThuKy
        {
            get { return _UV_ThuKy; }
            set { _UV_ThuKy = value; }
        }

        public int? TongSoDK
        {
            get { return _TongSoDK; }
            set { _TongSoDK = value; }
        }

        public int? SoDuSH
        {
            get { return _SoDuSH; }
            set { _SoDuSH = value; }
        }

        public int? SoDat
        {
            get { return _SoDat; }
            set { _SoDat = value; }
        }

        public int? SoKhongDat
        {
            get { return _SoKhongDat; }
            set { _SoKhongDat = value; }
        }

        public int? SoVang
        {
            get { return _SoVang; }
            set { _SoVang = value; }
        }

        public int? SoVangThiHinh
        {
            get { return _SoVangThiHinh; }
            set { _SoVangThiHinh = value; }
        }

        public int? SoVangThiDuong
        {
            get { return _SoVangThiDuong; }
            set { _SoVangThiDuong = value; }
        }

        public int? SoDuSHLanDau
        {
            get { return _SoDuSHLanDau; }
            set { _SoDuSHLanDau = value; }
        }

        public int? SoDatSHLanDau
        {
            get { return _SoDatSHLanDau; }
            set { _SoDatSHLanDau = value; }
        }
        
        public double? TyLeDat
        {
            get { return _TyLeDat; }
            set { _TyLeDat = value; }
        }

        public int? SoViPham
        {
            get { return _SoViPham; }
            set { _SoViPham = value; }
        }

        public int? SHHaiLan
        {
            get { return _SHHaiLan; }
            set { _SHHaiLan = value; }
        }

        public String NX_ThucHien_QuyChe
        {
            get { return _NX_ThucHien_QuyChe; }
            set { _NX_ThucHien_QuyChe = value; }
        }

        public String NX_TrinhDo_CBSH
        {
            get { return _NX_TrinhDo_CBSH; }
            set { _NX_TrinhDo_CBSH = value; }
        }

        public String NX_CoSo_VCKT
        {
            get { return _NX_CoSo_VCKT; }
            set { _NX_CoSo_VCKT = value; }
        }

        public String NX_DamBao_AnToan
        {
            get { return _NX_DamBao_AnToan; }
            set { _NX_DamBao_AnToan = value; }
        }

        public String NX_VanDe_Khac
        {
            get { return _NX_VanDe_Khac; }
            set { _NX_VanDe_Khac = value; }
        }

        public String NhanXet
        {
            get { return _NhanXet; }
            set { _NhanXet = value; }
        }

        public Decimal? LePhi_LyThuyet
        {
            get { return _LePhi_LyThuyet; }
            set { _LePhi_LyThuyet = value; }
        }

        public Decimal? LePhi_ThiHinh
        {
            get { return _LePhi_ThiHinh; }
            set { _LePhi_ThiHinh = value; }
        }

        public Decimal? LePhi_ThiDuong
        {
            get { return _LePhi_ThiDuong; }
            set { _LePhi_ThiDuong = value; }
        }

        public Decimal? LePhi_CapGPLX
        {
            get { return _LePhi_CapGPLX; }
            set { _LePhi_CapGPLX = value; }
        }

        public String GhiChu
        {
            get { return _GhiChu; }
            set { _GhiChu = value; }
        }

        public String TrangThai
        {
            get { return _TrangThai; }
            set { _TrangThai = value; }
        }

        public String NguoiTao
        {
            get { return _NguoiTao; }
            set { _NguoiTao = value; }
        }

        public String NguoiSua
        {
            get { return _NguoiSua; }
            set { _NguoiSua = value; }
        }

        public DateTime NgayTao
        {
            get { return _NgayTao; }
            set { _NgayTao = value; }
        }

        public DateTime NgaySua
        {
            get { return _NgaySua; }
            set { _NgaySua = value; }
        }

        #endregion Properties

        #region Constructors

        #endregion Constructors

    }

}
