/*
 * Defines the row shapes that LINQ to SQL fills from stored-procedure result sets: one wide paged
 * row and two single-column rows. Each class pairs private fields with public properties. The
 * ColumnAttribute on each property names its field through Storage, so rows are written straight
 * into those fields. Columns are matched by property name, since no attribute sets a Name. Nothing
 * here runs a query, shares state between instances or needs calls in a set order. Instances come
 * from the parameterless constructor and are filled one per row; setters only assign when the
 * value differs and raise no change events.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq.Mapping;
    using System.Data.Linq;

    /// <summary>
    /// One row of the paged result set. Besides its record columns it carries two BigInt columns,
    /// PageNumber and TotalNumber, so paging values travel inside each row rather than in a
    /// separate result. Non-nullable CLR types (DateTime, int) and strings flagged CanBeNull=false
    /// match the NOT NULL columns. Every other column may come back as null.
    /// </summary>
    public class usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_PagingResult
    {
        
        /// <summary>
        /// Backing store for PageNumber. LINQ to SQL writes here directly because the attribute
        /// names it as Storage, so the setter's comparison is bypassed while rows are materialized.
        /// </summary>
        private System.Nullable<long> _PageNumber;
        
        private string _MaDK;
        
        private string _SoHoSo;
        
        private string _MaCSDT;
        
        private string _MaJaltaVo;
        
        private string _MaDVNhanHSo;
        
        /// <summary>
        /// A non-nullable DateTime, so a fresh instance holds DateTime.MinValue until a row is
        /// loaded. The Nullable date fields below start as null instead.
        /// </summary>
        private System.DateTime _NgayNhanHSo;
        
        private string _NguoiNhanHSo;
        
        private System.Nullable<System.DateTime> _NgayHenTra;
        
        /// <summary>
        /// An int rather than Nullable&lt;int&gt; because its column is Int NOT NULL; before
        /// loading it reads 0, which is indistinguishable from a real 0 in the data.
        /// </summary>
        private int _MaLoaiHs;
        
        private string _TT_XuLy;
        
        private string _DuongDanAnh;
        
        private System.Nullable<int> _ChatLuongAnh;
        
        private System.Nullable<System.DateTime> _NgayThuNhanAnh;
        
        private string _NguoiThuNhanAnh;
        
        private string _SoGPLXDaCo;
        
        private string _HangGPLXDaCo;
        
        private string _DonViCapGPLXDaCo;
        
        private string _NoiCapGPLXDaCo;
        
        /// <summary>
        /// This field and _NgayHHGPLXDaCo hold VarChar(100) text, not DateTime. Any date handling
        /// on them is left to callers, and nothing here converts between them and the DateTime
        /// field _NgayHHGPLX.
        /// </summary>
        private string _NgayCapGPLXDaCo;
        
        private string _NgayHHGPLXDaCo;
        
        private string _DonViHocLX;
        
        private System.Nullable<int> _NamHocLX;
        
        private string _HangGPLX;
        
        private System.Nullable<int> _SoNamLX;
        
        private System.Nullable<int> _SoKmLXAnToan;
        
        private System.Nullable<bool> _GiayCNSK;
        
        private string _LyDoCapDoi;
        
        private string _MucDichCapDoi;
        
        private System.Nullable<int> _NoiDungSH;
        
        private string _MaKhoaHoc;
        
        private string _HangDaoTao;
        
        private string _SoGiayCNTN;
        
        private string _SoCCN;
        
        private string _MaBC1;
        
        private System.Nullable<bool> _BC1_TuoiTS;
        
        private System.Nullable<bool> _BC1_ThamNien;
        
        private string _MaBC2;
        
        private System.Nullable<bool> _KetQuaBC2;
        
        private System.Nullable<int> _MaLyDoTCBC2;
        
        private string _MaKySH;
        
        private string _SoBD;
        
        private System.Nullable<int> _LanSH;
        
        private string _SoQDSH;
        
        private System.Nullable<System.DateTime> _NgayQDSH;
        
        private System.Nullable<int> _KetQua_LyThuyet;
        
        private string _NhanXet_LyThuyet;
        
        private System.Nullable<int> _KetQua_Hinh;
        
        private string _NhanXet_Hinh;
        
        private System.Nullable<int> _KetQua_Duong;
        
        private string _NhanXet_Duong;
        
        private string _KetQuaSH;
        
        private string _SoQDTT;
        
        private System.Nullable<System.DateTime> _NgayQDTT;
        
        private string _GhiChu;
        
        private string _NguoiTao;
        
        private string _NguoiSua;
        
        /// <summary>
        /// _NgayTao and _NgaySua are both non-nullable DateTime because both columns are NOT NULL;
        /// they default to DateTime.MinValue in an unloaded instance.
        /// </summary>
        private System.DateTime _NgayTao;
        
        private System.DateTime _NgaySua;
        
        private string _SoGPLXTmp;
        
        private string _HoVaTen;
        
        private string _TenCSDT;
        
        private string _TenJaltaVo;
        
        private string _TenDVNhanHSo;
        
        private string _TenDVHocLX;
        
        private string _TenLoaiHS;
        
        private string _MaHTcap;
        
        private string _Nguoiky;
        
        private string _MoTaVN;
        
        private string _MoTaEN;
        
        private System.Nullable<System.DateTime> _NgayHHGPLX;
        
        /// <summary>
        /// Backing store for TotalNumber; like _PageNumber it is a nullable long, since BigInt maps
        /// to Int64 and the column allows null.
        /// </summary>
        private System.Nullable<long> _TotalNumber;
        
        /// <summary>
        /// Parameterless constructor required by LINQ to SQL, which creates the instance first and
        /// then fills the Storage fields. It sets nothing, so every field starts at its CLR
        /// default.
        /// </summary>
        public usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_PagingResult()
        {
        }
        
        /// <summary>
        /// BigInt maps to long, and the Nullable wrapper lets a null column value round-trip.
        /// CanBeNull is not set, so the mapping treats the column as nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
        public System.Nullable<long> PageNumber
        {
            get
            {
                return this._PageNumber;
            }
            // Runs only when application code assigns the property; row loading goes through
            // _PageNumber directly.
            set
            {
                // Lifted != on Nullable<long>. Setting null over null, or 5 over 5, compares equal
                // and leaves the field alone; null versus 5 differs and assigns. Nothing observes
                // the change, so the guard only skips a redundant write.
                if ((this._PageNumber != value))
                {
                    this._PageNumber = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(25) NOT NULL. CanBeNull=false records that the column never holds null, but the
        /// string field itself is still null in a new instance before loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                // String != compares content, not reference. Assigning an equal string built
                // elsewhere therefore keeps the instance already stored.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(18) NOT NULL, flagged CanBeNull=false like MaDK; the length is only metadata
        /// here and the setter accepts longer strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
        public string SoHoSo
        {
            get
            {
                return this._SoHoSo;
            }
            set
            {
                if ((this._SoHoSo != value))
                {
                    this._SoHoSo = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(6) without NOT NULL, so this string may be null after loading and callers should
        /// check before using it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6)")]
        public string MaCSDT
        {
            get
            {
                return this._MaCSDT;
            }
            set
            {
                if ((this._MaCSDT != value))
                {
                    this._MaCSDT = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(6) NOT NULL with CanBeNull=false, the same shape as MaDVNhanHSo below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaJaltaVo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string MaJaltaVo
        {
            get
            {
                return this._MaJaltaVo;
            }
            set
            {
                if ((this._MaJaltaVo != value))
                {
                    this._MaJaltaVo = value;
                }
            }
        }
        
        /// <summary>
        /// Non-null six-character column; the matching display text arrives separately in
        /// TenDVNhanHSo, which unlike this one may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDVNhanHSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string MaDVNhanHSo
        {
            get
            {
                return this._MaDVNhanHSo;
            }
            set
            {
                if ((this._MaDVNhanHSo != value))
                {
                    this._MaDVNhanHSo = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime NOT NULL, so the property type is plain DateTime and has no HasValue check. No
        /// CanBeNull flag is given because a value type cannot be null anyway.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHSo", DbType="DateTime NOT NULL")]
        public System.DateTime NgayNhanHSo
        {
            get
            {
                return this._NgayNhanHSo;
            }
            set
            {
                // DateTime != compares ticks only; two values with the same ticks but different
                // Kind count as equal, so Kind is not replaced.
                if ((this._NgayNhanHSo != value))
                {
                    this._NgayNhanHSo = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50) allows Unicode text, unlike the VarChar columns above, and may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanHSo", DbType="NVarChar(50)")]
        public string NguoiNhanHSo
        {
            get
            {
                return this._NguoiNhanHSo;
            }
            set
            {
                if ((this._NguoiNhanHSo != value))
                {
                    this._NguoiNhanHSo = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime for a nullable column; a null here means the row had no value, and
        /// .Value on it throws InvalidOperationException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHenTra", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayHenTra
        {
            get
            {
                return this._NgayHenTra;
            }
            set
            {
                if ((this._NgayHenTra != value))
                {
                    this._NgayHenTra = value;
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL mapped to int. The readable name for this code comes from the NOT NULL
        /// NVarChar(150) column TenLoaiHS in the same row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", DbType="Int NOT NULL")]
        public int MaLoaiHs
        {
            get
            {
                return this._MaLoaiHs;
            }
            set
            {
                if ((this._MaLoaiHs != value))
                {
                    this._MaLoaiHs = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(2) NOT NULL, so a loaded row holds at most two characters here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
        public string TT_XuLy
        {
            get
            {
                return this._TT_XuLy;
            }
            set
            {
                if ((this._TT_XuLy != value))
                {
                    this._TT_XuLy = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255), nullable; stored as text only, and this class does not read or check
        /// anything it refers to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255)")]
        public string DuongDanAnh
        {
            get
            {
                return this._DuongDanAnh;
            }
            set
            {
                if ((this._DuongDanAnh != value))
                {
                    this._DuongDanAnh = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int; comparing it to a number with &lt; or &gt; yields false when it is null,
        /// so callers need HasValue to tell missing from low.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChatLuongAnh", DbType="Int")]
        public System.Nullable<int> ChatLuongAnh
        {
            get
            {
                return this._ChatLuongAnh;
            }
            set
            {
                if ((this._ChatLuongAnh != value))
                {
                    this._ChatLuongAnh = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime; null and DateTime.MinValue are different states here, and only the
        /// first means the column was null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThuNhanAnh", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayThuNhanAnh
        {
            get
            {
                return this._NgayThuNhanAnh;
            }
            set
            {
                if ((this._NgayThuNhanAnh != value))
                {
                    this._NgayThuNhanAnh = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), nullable, the same mapping as NguoiNhanHSo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThuNhanAnh", DbType="NVarChar(50)")]
        public string NguoiThuNhanAnh
        {
            get
            {
                return this._NguoiThuNhanAnh;
            }
            set
            {
                if ((this._NguoiThuNhanAnh != value))
                {
                    this._NguoiThuNhanAnh = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(100), nullable; the column is non-Unicode, so text reaching it was already
        /// limited to the database code page before loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXDaCo", DbType="VarChar(100)")]
        public string SoGPLXDaCo
        {
            get
            {
                return this._SoGPLXDaCo;
            }
            set
            {
                if ((this._SoGPLXDaCo != value))
                {
                    this._SoGPLXDaCo = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(100), nullable, mapped exactly like SoGPLXDaCo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLXDaCo", DbType="VarChar(100)")]
        public string HangGPLXDaCo
        {
            get
            {
                return this._HangGPLXDaCo;
            }
            set
            {
                if ((this._HangGPLXDaCo != value))
                {
                    this._HangGPLXDaCo = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(100), nullable; the other columns in this group are VarChar except
        /// NoiCapGPLXDaCo, which is NVarChar(500).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViCapGPLXDaCo", DbType="VarChar(100)")]
        public string DonViCapGPLXDaCo
        {
            get
            {
                return this._DonViCapGPLXDaCo;
            }
            set
            {
                if ((this._DonViCapGPLXDaCo != value))
                {
                    this._DonViCapGPLXDaCo = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(500), the widest text type in this group and the only Unicode one in it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapGPLXDaCo", DbType="NVarChar(500)")]
        public string NoiCapGPLXDaCo
        {
            get
            {
                return this._NoiCapGPLXDaCo;
            }
            set
            {
                if ((this._NoiCapGPLXDaCo != value))
                {
                    this._NoiCapGPLXDaCo = value;
                }
            }
        }
        
        /// <summary>
        /// Text, not a date type. A comparison such as string.Compare orders it character by
        /// character, so "10/..." sorts before "9/...".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGPLXDaCo", DbType="VarChar(100)")]
        public string NgayCapGPLXDaCo
        {
            get
            {
                return this._NgayCapGPLXDaCo;
            }
            set
            {
                if ((this._NgayCapGPLXDaCo != value))
                {
                    this._NgayCapGPLXDaCo = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(100) text like NgayCapGPLXDaCo. The DateTime column NgayHHGPLX near the end of
        /// the class is a separate column with its own type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLXDaCo", DbType="VarChar(100)")]
        public string NgayHHGPLXDaCo
        {
            get
            {
                return this._NgayHHGPLXDaCo;
            }
            set
            {
                if ((this._NgayHHGPLXDaCo != value))
                {
                    this._NgayHHGPLXDaCo = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(6), nullable; the paired name column TenDVHocLX is NVarChar(100) and may also be
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViHocLX", DbType="VarChar(6)")]
        public string DonViHocLX
        {
            get
            {
                return this._DonViHocLX;
            }
            set
            {
                if ((this._DonViHocLX != value))
                {
                    this._DonViHocLX = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int; the setter's lifted comparison treats null and 0 as different, so
        /// assigning 0 over null stores 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamHocLX", DbType="Int")]
        public System.Nullable<int> NamHocLX
        {
            get
            {
                return this._NamHocLX;
            }
            set
            {
                if ((this._NamHocLX != value))
                {
                    this._NamHocLX = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(3) NOT NULL; with MaDK, SoHoSo, MaJaltaVo, MaDVNhanHSo, TT_XuLy, MaBC1, HoVaTen
        /// and TenLoaiHS it is one of nine strings flagged CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
        public string HangGPLX
        {
            get
            {
                return this._HangGPLX;
            }
            set
            {
                if ((this._HangGPLX != value))
                {
                    this._HangGPLX = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int like SoKmLXAnToan below; neither has a range check here, so negative values
        /// pass through unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNamLX", DbType="Int")]
        public System.Nullable<int> SoNamLX
        {
            get
            {
                return this._SoNamLX;
            }
            set
            {
                if ((this._SoNamLX != value))
                {
                    this._SoNamLX = value;
                }
            }
        }
        
        /// <summary>
        /// Int column mapped to Nullable&lt;int&gt;; values beyond Int32 cannot occur because the
        /// database type is Int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKmLXAnToan", DbType="Int")]
        public System.Nullable<int> SoKmLXAnToan
        {
            get
            {
                return this._SoKmLXAnToan;
            }
            set
            {
                if ((this._SoKmLXAnToan != value))
                {
                    this._SoKmLXAnToan = value;
                }
            }
        }
        
        /// <summary>
        /// Bit mapped to Nullable&lt;bool&gt;, so the property has three states. In an if, it needs
        /// == true or GetValueOrDefault(), because a bool? does not convert to bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
        public System.Nullable<bool> GiayCNSK
        {
            get
            {
                return this._GiayCNSK;
            }
            set
            {
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), nullable, paired in width and type with MucDichCapDoi.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoCapDoi", DbType="NVarChar(50)")]
        public string LyDoCapDoi
        {
            get
            {
                return this._LyDoCapDoi;
            }
            set
            {
                if ((this._LyDoCapDoi != value))
                {
                    this._LyDoCapDoi = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable Unicode text limited to 50 characters by the column type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichCapDoi", DbType="NVarChar(50)")]
        public string MucDichCapDoi
        {
            get
            {
                return this._MucDichCapDoi;
            }
            set
            {
                if ((this._MucDichCapDoi != value))
                {
                    this._MucDichCapDoi = value;
                }
            }
        }
        
        /// <summary>
        /// Int mapped to Nullable&lt;int&gt;; a numeric code rather than text, so it compares with
        /// == against int constants.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="Int")]
        public System.Nullable<int> NoiDungSH
        {
            get
            {
                return this._NoiDungSH;
            }
            set
            {
                if ((this._NoiDungSH != value))
                {
                    this._NoiDungSH = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(13), nullable, the same width as MaBC2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13)")]
        public string MaKhoaHoc
        {
            get
            {
                return this._MaKhoaHoc;
            }
            set
            {
                if ((this._MaKhoaHoc != value))
                {
                    this._MaKhoaHoc = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(20), nullable, noticeably wider than the VarChar(3) HangGPLX column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangDaoTao", DbType="VarChar(20)")]
        public string HangDaoTao
        {
            get
            {
                return this._HangDaoTao;
            }
            set
            {
                if ((this._HangDaoTao != value))
                {
                    this._HangDaoTao = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(20), nullable, mapped like SoCCN, SoQDSH and SoQDTT.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(20)")]
        public string SoGiayCNTN
        {
            get
            {
                return this._SoGiayCNTN;
            }
            set
            {
                if ((this._SoGiayCNTN != value))
                {
                    this._SoGiayCNTN = value;
                }
            }
        }
        
        /// <summary>
        /// Unicode text of up to 20 characters, or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(20)")]
        public string SoCCN
        {
            get
            {
                return this._SoCCN;
            }
            set
            {
                if ((this._SoCCN != value))
                {
                    this._SoCCN = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(18) NOT NULL, the same type as SoHoSo, and flagged CanBeNull=false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC1", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
        public string MaBC1
        {
            get
            {
                return this._MaBC1;
            }
            set
            {
                if ((this._MaBC1 != value))
                {
                    this._MaBC1 = value;
                }
            }
        }
        
        /// <summary>
        /// Bit mapped to Nullable&lt;bool&gt;; with BC1_ThamNien it forms two separate flags whose
        /// null, true and false states are independent of each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_TuoiTS", DbType="Bit")]
        public System.Nullable<bool> BC1_TuoiTS
        {
            get
            {
                return this._BC1_TuoiTS;
            }
            set
            {
                if ((this._BC1_TuoiTS != value))
                {
                    this._BC1_TuoiTS = value;
                }
            }
        }
        
        /// <summary>
        /// Three-state flag like BC1_TuoiTS; a null here is not the same as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_ThamNien", DbType="Bit")]
        public System.Nullable<bool> BC1_ThamNien
        {
            get
            {
                return this._BC1_ThamNien;
            }
            set
            {
                if ((this._BC1_ThamNien != value))
                {
                    this._BC1_ThamNien = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(13) without NOT NULL, so unlike MaBC1 this code can be null in a loaded row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC2", DbType="VarChar(13)")]
        public string MaBC2
        {
            get
            {
                return this._MaBC2;
            }
            set
            {
                if ((this._MaBC2 != value))
                {
                    this._MaBC2 = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable bool from a Bit column. Using ! on it keeps null as null, so !KetQuaBC2 is null
        /// when the column was null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaBC2", DbType="Bit")]
        public System.Nullable<bool> KetQuaBC2
        {
            get
            {
                return this._KetQuaBC2;
            }
            set
            {
                if ((this._KetQuaBC2 != value))
                {
                    this._KetQuaBC2 = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int; no lookup of what the code means happens in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLyDoTCBC2", DbType="Int")]
        public System.Nullable<int> MaLyDoTCBC2
        {
            get
            {
                return this._MaLyDoTCBC2;
            }
            set
            {
                if ((this._MaLyDoTCBC2 != value))
                {
                    this._MaLyDoTCBC2 = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(10), nullable; the same column name and type appear alone in
        /// usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10)")]
        public string MaKySH
        {
            get
            {
                return this._MaKySH;
            }
            set
            {
                if ((this._MaKySH != value))
                {
                    this._MaKySH = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(3), nullable; stored as text, so a value such as "007" keeps its leading zeros.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBD", DbType="VarChar(3)")]
        public string SoBD
        {
            get
            {
                return this._SoBD;
            }
            set
            {
                if ((this._SoBD != value))
                {
                    this._SoBD = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int; arithmetic such as LanSH + 1 yields null when the column was null, not 1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanSH", DbType="Int")]
        public System.Nullable<int> LanSH
        {
            get
            {
                return this._LanSH;
            }
            set
            {
                if ((this._LanSH != value))
                {
                    this._LanSH = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(20), nullable, the same mapping as SoQDTT.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDSH", DbType="NVarChar(20)")]
        public string SoQDSH
        {
            get
            {
                return this._SoQDSH;
            }
            set
            {
                if ((this._SoQDSH != value))
                {
                    this._SoQDSH = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime from a nullable DateTime column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQDSH", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayQDSH
        {
            get
            {
                return this._NgayQDSH;
            }
            set
            {
                if ((this._NgayQDSH != value))
                {
                    this._NgayQDSH = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int; this and the other two KetQua_ ints each have an NVarChar(50) NhanXet_
        /// text column beside them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_LyThuyet", DbType="Int")]
        public System.Nullable<int> KetQua_LyThuyet
        {
            get
            {
                return this._KetQua_LyThuyet;
            }
            set
            {
                if ((this._KetQua_LyThuyet != value))
                {
                    this._KetQua_LyThuyet = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), nullable, the text column paired with KetQua_LyThuyet.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_LyThuyet", DbType="NVarChar(50)")]
        public string NhanXet_LyThuyet
        {
            get
            {
                return this._NhanXet_LyThuyet;
            }
            set
            {
                if ((this._NhanXet_LyThuyet != value))
                {
                    this._NhanXet_LyThuyet = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int, mapped the same as KetQua_LyThuyet and KetQua_Duong.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_Hinh", DbType="Int")]
        public System.Nullable<int> KetQua_Hinh
        {
            get
            {
                return this._KetQua_Hinh;
            }
            set
            {
                if ((this._KetQua_Hinh != value))
                {
                    this._KetQua_Hinh = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), nullable, paired with KetQua_Hinh.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Hinh", DbType="NVarChar(50)")]
        public string NhanXet_Hinh
        {
            get
            {
                return this._NhanXet_Hinh;
            }
            set
            {
                if ((this._NhanXet_Hinh != value))
                {
                    this._NhanXet_Hinh = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable int, the third of the KetQua_ int columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQua_Duong", DbType="Int")]
        public System.Nullable<int> KetQua_Duong
        {
            get
            {
                return this._KetQua_Duong;
            }
            set
            {
                if ((this._KetQua_Duong != value))
                {
                    this._KetQua_Duong = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), nullable, paired with KetQua_Duong.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet_Duong", DbType="NVarChar(50)")]
        public string NhanXet_Duong
        {
            get
            {
                return this._NhanXet_Duong;
            }
            set
            {
                if ((this._NhanXet_Duong != value))
                {
                    this._NhanXet_Duong = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(2) text rather than an int like the three KetQua_ columns, so comparisons
        /// against it must use strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaSH", DbType="VarChar(2)")]
        public string KetQuaSH
        {
            get
            {
                return this._KetQuaSH;
            }
            set
            {
                if ((this._KetQuaSH != value))
                {
                    this._KetQuaSH = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable NVarChar(20), mirrored in type by SoQDSH.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDTT", DbType="NVarChar(20)")]
        public string SoQDTT
        {
            get
            {
                return this._SoQDTT;
            }
            set
            {
                if ((this._SoQDTT != value))
                {
                    this._SoQDTT = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime, null when the column has no value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQDTT", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayQDTT
        {
            get
            {
                return this._NgayQDTT;
            }
            set
            {
                if ((this._NgayQDTT != value))
                {
                    this._NgayQDTT = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255), nullable free text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
        public string GhiChu
        {
            get
            {
                return this._GhiChu;
            }
            set
            {
                if ((this._GhiChu != value))
                {
                    this._GhiChu = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(30), nullable, paired with NguoiSua; the matching dates NgayTao and NgaySua are
        /// NOT NULL even though these two text columns are not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
        public string NguoiTao
        {
            get
            {
                return this._NguoiTao;
            }
            set
            {
                if ((this._NguoiTao != value))
                {
                    this._NguoiTao = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(30), nullable, mapped like NguoiTao.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
        public string NguoiSua
        {
            get
            {
                return this._NguoiSua;
            }
            set
            {
                if ((this._NguoiSua != value))
                {
                    this._NguoiSua = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime NOT NULL; a default instance shows DateTime.MinValue here, so an unloaded
        /// object reads as year 1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
        public System.DateTime NgayTao
        {
            get
            {
                return this._NgayTao;
            }
            set
            {
                if ((this._NgayTao != value))
                {
                    this._NgayTao = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime NOT NULL, the same mapping as NgayTao.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
        public System.DateTime NgaySua
        {
            get
            {
                return this._NgaySua;
            }
            set
            {
                if ((this._NgaySua != value))
                {
                    this._NgaySua = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(20), nullable; a separate column from SoGPLXDaCo, which is VarChar(100).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXTmp", DbType="VarChar(20)")]
        public string SoGPLXTmp
        {
            get
            {
                return this._SoGPLXTmp;
            }
            set
            {
                if ((this._SoGPLXTmp != value))
                {
                    this._SoGPLXTmp = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50) NOT NULL with CanBeNull=false, the only Unicode NOT NULL string besides
        /// TenLoaiHS.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string HoVaTen
        {
            get
            {
                return this._HoVaTen;
            }
            set
            {
                if ((this._HoVaTen != value))
                {
                    this._HoVaTen = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(100), nullable display text that sits beside the VarChar(6) code MaCSDT.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCSDT", DbType="NVarChar(100)")]
        public string TenCSDT
        {
            get
            {
                return this._TenCSDT;
            }
            set
            {
                if ((this._TenCSDT != value))
                {
                    this._TenCSDT = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(100), nullable, even though its code column MaJaltaVo is NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenJaltaVo", DbType="NVarChar(100)")]
        public string TenJaltaVo
        {
            get
            {
                return this._TenJaltaVo;
            }
            set
            {
                if ((this._TenJaltaVo != value))
                {
                    this._TenJaltaVo = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(100), nullable, paired with the NOT NULL code MaDVNhanHSo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVNhanHSo", DbType="NVarChar(100)")]
        public string TenDVNhanHSo
        {
            get
            {
                return this._TenDVNhanHSo;
            }
            set
            {
                if ((this._TenDVNhanHSo != value))
                {
                    this._TenDVNhanHSo = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(100), nullable, paired with the nullable code DonViHocLX.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDVHocLX", DbType="NVarChar(100)")]
        public string TenDVHocLX
        {
            get
            {
                return this._TenDVHocLX;
            }
            set
            {
                if ((this._TenDVHocLX != value))
                {
                    this._TenDVHocLX = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(150) NOT NULL, paired with the int MaLoaiHs; both are non-null in every loaded
        /// row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenLoaiHS", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
        public string TenLoaiHS
        {
            get
            {
                return this._TenLoaiHS;
            }
            set
            {
                if ((this._TenLoaiHS != value))
                {
                    this._TenLoaiHS = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(5), nullable short code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTcap", DbType="VarChar(5)")]
        public string MaHTcap
        {
            get
            {
                return this._MaHTcap;
            }
            set
            {
                if ((this._MaHTcap != value))
                {
                    this._MaHTcap = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nguoiky", DbType="NVarChar(50)")]
        public string Nguoiky
        {
            get
            {
                return this._Nguoiky;
            }
            set
            {
                if ((this._Nguoiky != value))
                {
                    this._Nguoiky = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(500), nullable; MoTaEN has the same type, and the two are filled independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaVN", DbType="NVarChar(500)")]
        public string MoTaVN
        {
            get
            {
                return this._MoTaVN;
            }
            set
            {
                if ((this._MoTaVN != value))
                {
                    this._MoTaVN = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(500), nullable, mapped like MoTaVN.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoTaEN", DbType="NVarChar(500)")]
        public string MoTaEN
        {
            get
            {
                return this._MoTaEN;
            }
            set
            {
                if ((this._MoTaEN != value))
                {
                    this._MoTaEN = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime, unlike the text-typed NgayHHGPLXDaCo, so it can be compared with
        /// other DateTime values directly once HasValue is checked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHHGPLX", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayHHGPLX
        {
            get
            {
                return this._NgayHHGPLX;
            }
            set
            {
                if ((this._NgayHHGPLX != value))
                {
                    this._NgayHHGPLX = value;
                }
            }
        }
        
        /// <summary>
        /// BigInt mapped to Nullable&lt;long&gt;. To read a count from a page of rows, a caller
        /// would take this value from any loaded row; an empty result gives no row to read it from.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalNumber", DbType="BigInt")]
        public System.Nullable<long> TotalNumber
        {
            get
            {
                return this._TotalNumber;
            }
            set
            {
                // Same lifted comparison as PageNumber: null to null skips the write, while any
                // change between null and a number, or between two numbers, assigns.
                if ((this._TotalNumber != value))
                {
                    this._TotalNumber = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Single-column row type whose only member maps a VarChar(10) column named MaKySH, the same
    /// name and type as the property in the paged row.
    /// </summary>
    public class usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult
    {
        
        /// <summary>
        /// Starts null and is written directly by LINQ to SQL through the Storage name.
        /// </summary>
        private string _MaKySH;
        
        /// <summary>
        /// Empty constructor needed for materialization; the field stays null until a row is read
        /// into it.
        /// </summary>
        public usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult()
        {
        }
        
        /// <summary>
        /// VarChar(10) with no CanBeNull flag, so a null column value yields a null string here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10)")]
        public string MaKySH
        {
            get
            {
                return this._MaKySH;
            }
            set
            {
                // Content-based string comparison, as in the other setters; an equal value leaves
                // the field unchanged.
                if ((this._MaKySH != value))
                {
                    this._MaKySH = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Single-column row type for a VarChar(50) column named MaLo.
    /// </summary>
    public class usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLoResult
    {
        
        /// <summary>
        /// Backing field for MaLo; null in a new instance and filled directly during row loading.
        /// </summary>
        private string _MaLo;
        
        /// <summary>
        /// Parameterless constructor used when materializing each row.
        /// </summary>
        public usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLoResult()
        {
        }
        
        /// <summary>
        /// VarChar(50), nullable, so loaded rows may carry null here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLo", DbType="VarChar(50)")]
        public string MaLo
        {
            get
            {
                return this._MaLo;
            }
            set
            {
                // Assigns only when the new string differs by content; nothing else reacts to the
                // change.
                if ((this._MaLo != value))
                {
                    this._MaLo = value;
                }
            }
        }
    }
}
