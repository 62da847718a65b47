/*
 * Holds one result row of a LINQ to SQL query and does nothing beyond storing values. Each public
 * property carries a ColumnAttribute whose Storage names the private field behind it. The mapper
 * builds an instance through the parameterless constructor and writes those fields directly, while
 * other code reads and writes through the properties. No attribute sets Name, so each result
 * column is matched by the property's own name, and renaming a property breaks that match. Setters
 * only compare and store, so the fields are the whole state and no call order is required.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Declares no Table attribute, no primary key, no base type and no change-notification
    /// interface, so an instance is a plain holder and two instances share nothing. The DbType
    /// strings describe the columns, but no property checks length, nullability or range against
    /// them.
    /// </summary>
    public class usp_NguoiLX_HoSo_SearchYCTN2Result
    {
        /// <summary>
        /// Backing field named as a string in MaDK's Storage, so renaming the field without editing
        /// that string breaks the mapping at run time rather than at compile time. Like every
        /// string field here, it starts null on a new instance.
        /// </summary>
        private string _MaDK;
        
        /// <summary>
        /// Filled from a VarChar(18) NOT NULL column, but nothing here stops code from later
        /// storing a longer string or null.
        /// </summary>
        private string _SoHoSo;
        
        /// <summary>
        /// First of three VarChar(6) NOT NULL codes. The six-character width holds for values read
        /// from the database, not for values assigned in code.
        /// </summary>
        private string _MaCSDT;
        
        private string _MaJaltaVo;
        
        private string _MaDVNhanHSo;
        
        /// <summary>
        /// Non-nullable DateTime, so a new instance holds DateTime.MinValue until the mapper fills
        /// it. That default can't be told apart from a row that really carries that value.
        /// </summary>
        private System.DateTime _NgayNhanHSo;
        
        private string _NguoiNhanHSo;
        
        /// <summary>
        /// Nullable, so a new instance holds null, and a SQL NULL in the result stays null rather
        /// than becoming a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayHenTra;
        
        /// <summary>
        /// Plain int for an Int NOT NULL column. A new instance reads 0, which looks the same as a
        /// real 0 from a row.
        /// </summary>
        private int _MaLoaiHs;
        
        private string _TT_XuLy;
        
        private string _DuongDanAnh;
        
        /// <summary>
        /// Null here stands for SQL NULL and 0 for a stored zero, so callers must check HasValue
        /// before reading Value, or Value throws on null.
        /// </summary>
        private System.Nullable<int> _ChatLuongAnh;
        
        private System.Nullable<System.DateTime> _NgayThuNhanAnh;
        
        private string _NguoiThuNhanAnh;
        
        private string _SoGPLXDaCo;
        
        private string _HangGPLXDaCo;
        
        private string _DonViCapGPLXDaCo;
        
        private string _NoiCapGPLXDaCo;
        
        /// <summary>
        /// Kept as a string, matching its VarChar(100) column, unlike the DateTime-typed fields.
        /// The text arrives exactly as the query returns it, and any conversion is left to callers.
        /// </summary>
        private string _NgayCapGPLXDaCo;
        
        private string _NgayHHGPLXDaCo;
        
        private string _NgayTTGPLXDaCo;
        
        private string _DonViHocLX;
        
        /// <summary>
        /// Null until the mapper supplies a value, and stays null when the column is NULL.
        /// </summary>
        private System.Nullable<int> _NamHocLX;
        
        private string _HangGPLX;
        
        private System.Nullable<int> _SoNamLX;
        
        private System.Nullable<int> _SoKmLXAnToan;
        
        /// <summary>
        /// Three-state flag from a Bit column: true, false, or null for SQL NULL. A caller testing
        /// it with == true treats null the same as false.
        /// </summary>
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
        
        /// <summary>
        /// Unlike the int? fields _KetQua_LyThuyet, _KetQua_Hinh and _KetQua_Duong, this result
        /// field is a string of at most two characters in the database.
        /// </summary>
        private string _KetQuaSH;
        
        private string _SoQDTT;
        
        private System.Nullable<System.DateTime> _NgayQDTT;
        
        private string _GhiChu;
        
        private string _NguoiTao;
        
        private string _NguoiSua;
        
        /// <summary>
        /// With _NgaySua and _NgayNhanHSo, one of the three non-nullable DateTime fields. All three
        /// start at DateTime.MinValue on a new instance.
        /// </summary>
        private System.DateTime _NgayTao;
        
        private System.DateTime _NgaySua;
        
        private string _SoGPLXTmp;
        
        private System.Nullable<System.DateTime> _NgayKTBC1;
        
        private string _NguoiKTBC1;
        
        private System.Nullable<System.DateTime> _NgayKTBC2;
        
        private string _NguoiKTBC2;
        
        /// <summary>
        /// Unicode text up to 255 characters in the database. It is null when the column is NULL.
        /// </summary>
        private string _MaIn;
        
        private System.Nullable<bool> _KetQuaDoiSanhTW;
        
        private string _GhiChuKQDSTW;
        
        private string _ChuKy;
        
        private System.Nullable<bool> _TrangThai;
        
        private string _MaHTCap;
        
        private string _NguoiKy;
        
        /// <summary>
        /// The mapper needs a public parameterless constructor to create each row before writing
        /// its fields. It sets nothing, so every field keeps its language default: null, 0 or
        /// DateTime.MinValue.
        /// </summary>
        public usp_NguoiLX_HoSo_SearchYCTN2Result()
        {
        }

        /// <summary>
        /// CanBeNull=false tells the mapper the column never holds NULL. The setter below still
        /// accepts null from code, and the 25-character limit applies only on the database side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string MaDK
        {
            // Returns the stored reference unchanged. Strings are immutable, so a caller can't
            // alter the row's value through it.
            get
            {
                return this._MaDK;
            }
            set
            {
                // String != is an ordinal, case-sensitive value comparison. If the field holds
                // "abc" and another "abc" instance is assigned, nothing is stored and the old
                // reference stays; "ABC" differs and is stored. Null against null counts as equal.
                if ((this._MaDK != value))
                {
                    // Runs only when the value differs. No notification or dirty flag follows, so
                    // the comparison affects nothing beyond whether this store happens.
                    this._MaDK = value;
                }
            }
        }
        
        /// <summary>
        /// Eighteen-character, non-null column. Its backing field is named in Storage, and the
        /// mapper writes that field directly without calling this setter.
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
        /// Six-character code that the attribute marks as never NULL in the result. It has the same
        /// width as MaJaltaVo and MaDVNhanHSo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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
        /// Marked CanBeNull=false like its neighbours. A null assigned in code is still stored,
        /// because the setter only compares.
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
        /// No CanBeNull is given because a DateTime value type can't hold null. This property can't
        /// represent a missing date.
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
                // DateTime != compares Ticks only and ignores Kind. If the field holds 10:00 with
                // Kind Utc and 10:00 with Kind Local is assigned, they compare equal, so the field
                // keeps Utc.
                if ((this._NgayNhanHSo != value))
                {
                    this._NgayNhanHSo = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar stores Unicode, unlike the VarChar columns here. The attribute allows NULL, so
        /// the property may return null.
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
        /// Nullable DateTime for a DateTime column without NOT NULL. The getter returns a copy of
        /// the Nullable struct.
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
                // Lifted comparison on Nullable<DateTime>. Null against a date is unequal, so the
                // date is stored; null against null is equal, so nothing is stored; two dates
                // compare by Ticks as above.
                if ((this._NgayHenTra != value))
                {
                    this._NgayHenTra = value;
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL maps to a plain int, so a missing value can't be represented here.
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
                // Integer comparison. With 3 stored, assigning 3 skips the store and assigning 4
                // replaces it.
                if ((this._MaLoaiHs != value))
                {
                    this._MaLoaiHs = value;
                }
            }
        }
        
        /// <summary>
        /// Two-character, non-null code column. A longer value assigned in code stays in memory
        /// unchecked.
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
        /// Unicode text up to 255 characters, nullable, returned exactly as the result set supplies
        /// it.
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
        /// Nullable int. Its setter's lifted comparison treats null and 0 as different values.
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
                // With 5 stored, assigning null gives 5 != null, which is true, so null is stored.
                // Assigning null again gives null != null, which is false, so nothing happens.
                if ((this._ChatLuongAnh != value))
                {
                    this._ChatLuongAnh = value;
                }
            }
        }
        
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
        /// VarChar(100), nullable. It is the first of several VarChar(100) string columns that
        /// follow.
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
        /// The only NVarChar(500) column here. It is Unicode, while its neighbouring columns are
        /// non-Unicode VarChar(100).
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
        /// Plain string from a VarChar(100) column. Unlike DateTime-typed properties, it carries no
        /// Kind or tick semantics, and its setter compares the text.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTTGPLXDaCo", DbType="VarChar(100)")]
        public string NgayTTGPLXDaCo
        {
            get
            {
                return this._NgayTTGPLXDaCo;
            }
            set
            {
                if ((this._NgayTTGPLXDaCo != value))
                {
                    this._NgayTTGPLXDaCo = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(6) like MaCSDT, but without NOT NULL, so this code can be null in a result row.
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
        /// Nullable int. Callers reading it must handle null as well as any integer the column
        /// returns.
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
        /// The last string property marked CanBeNull=false. Every string property after it accepts
        /// NULL from the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
        /// Bit column mapped to bool?, giving three states. GetValueOrDefault() turns null into
        /// false if a caller needs a plain bool.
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
                // Lifted comparison on bool?. Changing from null to false counts as a change and
                // is stored, although both read as "not true".
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }
        
        /// <summary>
        /// Unicode text up to 50 characters, nullable. It is stored and returned without trimming
        /// or validation.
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
        /// Nullable int for an Int column. No range is enforced here, so any int, including
        /// negatives, is stored.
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
        /// VarChar(13), the same width as MaBC2, nullable.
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
        /// VarChar(18), the same width as SoHoSo, but nullable here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBC1", DbType="VarChar(18)")]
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
        /// Nullable Bit flag. Null is distinct from both true and false and survives assignment
        /// through the lifted setter check.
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
        /// Same tri-state shape as BC1_TuoiTS. It is set independently, since no setter touches any
        /// other field.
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
        /// Tri-state Bit result, where null means the column was NULL for this row.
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
        /// Nullable int, stored as given. Nothing here links its value to KetQuaBC2.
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
        /// At most three characters in the database column, nullable. The limit isn't checked on
        /// assignment.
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
        /// Nullable int. Callers must distinguish null from 0 themselves.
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
        /// First of three int? result fields, with KetQua_Hinh and KetQua_Duong. Each has a
        /// NVarChar(50) NhanXet_ companion that is set independently.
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
        /// A VarChar(2) string, not an int like the KetQua_ fields above, so comparisons with it
        /// are by text.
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
        /// NVarChar(30), nullable Unicode text, stored as given.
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
        /// DateTime NOT NULL mapped to a non-nullable DateTime. A new, unfilled instance reports
        /// DateTime.MinValue.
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
        /// Same shape as NgayTao. The two are never compared or kept in order by this class.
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
        /// VarChar(20), nullable, and independent of the other string columns whose names contain
        /// GPLX.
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
        /// Nullable DateTime. The lifted setter check stores null over an existing date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC1", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayKTBC1
        {
            get
            {
                return this._NgayKTBC1;
            }
            set
            {
                if ((this._NgayKTBC1 != value))
                {
                    this._NgayKTBC1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC1", DbType="NVarChar(50)")]
        public string NguoiKTBC1
        {
            get
            {
                return this._NguoiKTBC1;
            }
            set
            {
                if ((this._NguoiKTBC1 != value))
                {
                    this._NguoiKTBC1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC2", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayKTBC2
        {
            get
            {
                return this._NgayKTBC2;
            }
            set
            {
                if ((this._NgayKTBC2 != value))
                {
                    this._NgayKTBC2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC2", DbType="NVarChar(50)")]
        public string NguoiKTBC2
        {
            get
            {
                return this._NguoiKTBC2;
            }
            set
            {
                if ((this._NguoiKTBC2 != value))
                {
                    this._NguoiKTBC2 = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255), nullable, and returned unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaIn", DbType="NVarChar(255)")]
        public string MaIn
        {
            get
            {
                return this._MaIn;
            }
            set
            {
                if ((this._MaIn != value))
                {
                    this._MaIn = value;
                }
            }
        }
        
        /// <summary>
        /// Tri-state Bit result. Its NVarChar(255) text companion, GhiChuKQDSTW, is set separately
        /// with no link enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaDoiSanhTW", DbType="Bit")]
        public System.Nullable<bool> KetQuaDoiSanhTW
        {
            get
            {
                return this._KetQuaDoiSanhTW;
            }
            set
            {
                if ((this._KetQuaDoiSanhTW != value))
                {
                    this._KetQuaDoiSanhTW = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuKQDSTW", DbType="NVarChar(255)")]
        public string GhiChuKQDSTW
        {
            get
            {
                return this._GhiChuKQDSTW;
            }
            set
            {
                if ((this._GhiChuKQDSTW != value))
                {
                    this._GhiChuKQDSTW = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(255) string, nullable. The class treats it as opaque text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuKy", DbType="NVarChar(255)")]
        public string ChuKy
        {
            get
            {
                return this._ChuKy;
            }
            set
            {
                if ((this._ChuKy != value))
                {
                    this._ChuKy = value;
                }
            }
        }
        
        /// <summary>
        /// Bit column mapped to bool?. A caller using .Value on a NULL row gets
        /// InvalidOperationException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit")]
        public System.Nullable<bool> TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(5), nullable code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5)")]
        public string MaHTCap
        {
            get
            {
                return this._MaHTCap;
            }
            set
            {
                if ((this._MaHTCap != value))
                {
                    this._MaHTCap = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(50), nullable. It is the last mapped column, so adding one means adding a
        /// field, a Storage-linked property and a matching result column name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKy", DbType="NVarChar(50)")]
        public string NguoiKy
        {
            get
            {
                return this._NguoiKy;
            }
            set
            {
                // Same ordinal string comparison as the other setters, so an equal value leaves
                // the current reference in place.
                if ((this._NguoiKy != value))
                {
                    this._NguoiKy = value;
                }
            }
        }
    }
}
