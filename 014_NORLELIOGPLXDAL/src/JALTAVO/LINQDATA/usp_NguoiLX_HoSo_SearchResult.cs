/*
 * Holds one row returned by a stored-procedure call through LINQ to SQL. Each result column has
 * one private field and one public property. The ColumnAttribute on each property names its
 * backing field through Storage, so when LINQ to SQL builds a row it writes the fields directly,
 * and the setters run only when other code assigns values. Two nullable BigInt columns, PageNumber
 * and TotalNumber, sit at the two ends of the column list around the row data. Every setter writes
 * only when the new value differs and raises no change notification, so the object is a plain data
 * carrier with no shared state and no required call order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// The class implements no change-notification interface and has no base type, so nothing here
    /// records edits or sends them back to the database. Assigning a property only changes this
    /// in-memory copy of the row.
    /// </summary>
    public class usp_NguoiLX_HoSo_SearchResult
    {
        /// <summary>
        /// Nullable long so a NULL BigInt in the result reads back as null rather than as 0; code
        /// reading it must check HasValue before using Value.
        /// </summary>
        private System.Nullable<long> _PageNumber;

        /// <summary>
        /// The column is declared NOT NULL, but a C# string field starts as null, so an instance
        /// created by code and not yet filled from a row still holds null here.
        /// </summary>
        private string _MaDK;

        private string _SoHoSo;

        private string _MaCSDT;

        private string _MaJaltaVo;

        private string _MaDVNhanHSo;

        /// <summary>
        /// Non-nullable DateTime: an instance not yet filled from a row holds DateTime.MinValue
        /// here, and a database NULL has no representation in this field type.
        /// </summary>
        private System.DateTime _NgayNhanHSo;

        private string _NguoiNhanHSo;

        private System.Nullable<System.DateTime> _NgayHenTra;

        /// <summary>
        /// Plain int defaults to 0 before a row is loaded, so an unfilled object cannot be told
        /// apart from a row whose column is really 0.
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
        /// Typed as string to match its VarChar(100) column, so no DateTime conversion or
        /// validation happens anywhere in this class.
        /// </summary>
        private string _NgayCapGPLXDaCo;

        private string _NgayHHGPLXDaCo;

        private string _NgayTTGPLXDaCo;

        private string _DonViHocLX;

        private System.Nullable<int> _NamHocLX;

        private string _HangGPLX;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        /// <summary>
        /// Nullable bool carries three states from a Bit column: true, false, and null for a NULL
        /// cell. Code treating null as false must do so explicitly.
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

        private string _KetQuaSH;

        private string _SoQDTT;

        private System.Nullable<System.DateTime> _NgayQDTT;

        private string _GhiChu;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// Like the other non-nullable DateTime fields, this one defaults to DateTime.MinValue
        /// until a row is materialized.
        /// </summary>
        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        private string _HoVaTen;

        /// <summary>
        /// Nullable long for the second BigInt column at the end of the result, handled the same
        /// way as _PageNumber: null when the procedure returns NULL.
        /// </summary>
        private System.Nullable<long> _TotalNumber;
        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create each row object before it writes
        /// the Storage fields; this one leaves every field at its type default.
        /// </summary>
        public usp_NguoiLX_HoSo_SearchResult()
        {
        }
        /// <summary>
        /// No Name is given, so the column binds by the property name PageNumber. Renaming the
        /// property changes which result column it matches, and renaming the field without updating
        /// the Storage string breaks the mapping to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageNumber", DbType = "BigInt")]
        public System.Nullable<long> PageNumber
        {
            get
            {
                // Returns the stored value as is, with no conversion or default; null whenever the
                // result column was NULL.
                return this._PageNumber;
            }
            set
            {
                // Lifted Nullable comparison: null != null is false, so assigning null over null
                // is skipped, while 5 != null is true and the write happens.
                if ((this._PageNumber != value))
                {
                    this._PageNumber = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as non-null in the mapping only. The setter neither
        /// rejects null nor checks the 25-character limit, so a 30-character value assigned in code
        /// stays in the object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDK", DbType = "VarChar(25) NOT NULL", CanBeNull = false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                // String != compares contents ordinally, so a different string instance with the
                // same characters causes no write, while "ab" against "AB" does write.
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// Same non-null VarChar pattern as MaDK, with an 18-character column limit that nothing in
        /// the setter enforces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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
        /// No NOT NULL in DbType and no CanBeNull, which defaults to true, so a NULL cell simply
        /// leaves this property null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaCSDT", DbType = "VarChar(6)")]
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
        /// VarChar(6) NOT NULL with CanBeNull = false. The mapping declares null impossible, but
        /// code reading an object built by hand should still expect null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaJaltaVo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaDVNhanHSo", DbType = "VarChar(6) NOT NULL", CanBeNull = false)]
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
        /// No CanBeNull is needed here because the property type itself is a non-nullable DateTime,
        /// which already cannot hold null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayNhanHSo", DbType = "DateTime NOT NULL")]
        public System.DateTime NgayNhanHSo
        {
            get
            {
                return this._NgayNhanHSo;
            }
            set
            {
                // DateTime != compares only Ticks and ignores Kind, so a Utc value and a Local
                // value with equal ticks count as equal; in that case the new Kind is not stored.
                if ((this._NgayNhanHSo != value))
                {
                    this._NgayNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// NVarChar holds Unicode text, unlike the VarChar columns above; the 50-character limit is
        /// not checked on assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiNhanHSo", DbType = "NVarChar(50)")]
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
        /// Nullable DateTime with no NOT NULL, so a missing value arrives as null instead of
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHenTra", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayHenTra
        {
            get
            {
                return this._NgayHenTra;
            }
            set
            {
                // Nullable DateTime inequality is true when exactly one side is null; when both
                // have values it compares their ticks, with the same Kind blindness as the
                // non-nullable DateTime setters.
                if ((this._NgayHenTra != value))
                {
                    this._NgayHenTra = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int; a NULL here would not fit the field type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaLoaiHs", DbType = "Int NOT NULL")]
        public int MaLoaiHs
        {
            get
            {
                return this._MaLoaiHs;
            }
            set
            {
                // Integer comparison: assigning the same number again leaves the field untouched,
                // which is observable only through the setter, since nothing else happens on a
                // write.
                if ((this._MaLoaiHs != value))
                {
                    this._MaLoaiHs = value;
                }
            }
        }

        /// <summary>
        /// Two-character non-null column; values longer than two characters can be assigned in code
        /// without any error from this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TT_XuLy", DbType = "VarChar(2) NOT NULL", CanBeNull = false)]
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
        /// Unicode column of up to 255 characters; its length is not checked on assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DuongDanAnh", DbType = "NVarChar(255)")]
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
        /// A NULL Int cell becomes null here, not 0, so callers can tell a missing value from zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChatLuongAnh", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayThuNhanAnh", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiThuNhanAnh", DbType = "NVarChar(50)")]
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
        /// This column and the three after it are VarChar(100) and NVarChar(500) strings, and the
        /// class applies no format or parsing to any of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DonViCapGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCapGPLXDaCo", DbType = "NVarChar(500)")]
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
        /// Typed as text rather than DateTime, so sorting or comparing by this property compares
        /// characters: for example "10" sorts before "9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapGPLXDaCo", DbType = "VarChar(100)")]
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
        /// Another VarChar(100) string column; any interpretation of its contents is left to
        /// callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayHHGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTTGPLXDaCo", DbType = "VarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DonViHocLX", DbType = "VarChar(6)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NamHocLX", DbType = "Int")]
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
        /// Non-null three-character VarChar column, mapped with CanBeNull = false like the other
        /// required string columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangGPLX", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoNamLX", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoKmLXAnToan", DbType = "Int")]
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
        /// A Bit column maps to bool?, so a NULL cell reads as null rather than false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GiayCNSK", DbType = "Bit")]
        public System.Nullable<bool> GiayCNSK
        {
            get
            {
                return this._GiayCNSK;
            }
            set
            {
                // Lifted bool? comparison: null against false counts as different, so assigning
                // false over null writes, while false over false is skipped.
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LyDoCapDoi", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MucDichCapDoi", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiDungSH", DbType = "Int")]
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
        /// Nullable VarChar(13) column; unlike the NOT NULL columns it carries no CanBeNull setting
        /// and keeps the default of true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKhoaHoc", DbType = "VarChar(13)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HangDaoTao", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGiayCNTN", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCCN", DbType = "NVarChar(20)")]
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
        /// One of the required string columns: VarChar(18) NOT NULL with CanBeNull = false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBC1", DbType = "VarChar(18) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BC1_TuoiTS", DbType = "Bit")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BC1_ThamNien", DbType = "Bit")]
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
        /// VarChar(13) without NOT NULL, so this property may be null even when MaBC1 is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaBC2", DbType = "VarChar(13)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQuaBC2", DbType = "Bit")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaLyDoTCBC2", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKySH", DbType = "VarChar(10)")]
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
        /// Three-character VarChar column that can be null; nothing pads or trims the value on
        /// assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoBD", DbType = "VarChar(3)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LanSH", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQDSH", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayQDSH", DbType = "DateTime")]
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
        /// Nullable Int; a NULL cell stays null rather than becoming 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQua_LyThuyet", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NhanXet_LyThuyet", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQua_Hinh", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NhanXet_Hinh", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQua_Duong", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NhanXet_Duong", DbType = "NVarChar(50)")]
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
        /// Two-character VarChar column that can be null, unlike the NOT NULL TT_XuLy of the same
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KetQuaSH", DbType = "VarChar(2)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoQDTT", DbType = "NVarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayQDTT", DbType = "DateTime")]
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
        /// Unicode text of up to 255 characters that may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GhiChu", DbType = "NVarChar(255)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiTao", DbType = "NVarChar(30)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NguoiSua", DbType = "NVarChar(30)")]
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
        /// DateTime NOT NULL: filled from every materialized row and left at DateTime.MinValue on
        /// an object built by code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayTao", DbType = "DateTime NOT NULL")]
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
        /// Same as NgayTao: a non-nullable DateTime with no CanBeNull setting, because the field
        /// type rules out null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySua", DbType = "DateTime NOT NULL")]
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
        /// The only NVarChar column here marked NOT NULL with CanBeNull = false; the setter still
        /// accepts null from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoVaTen", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Last column of the result, a nullable BigInt like PageNumber. Its Storage string must
        /// keep matching the _TotalNumber field name for the mapping to find it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalNumber", DbType = "BigInt")]
        public System.Nullable<long> TotalNumber
        {
            get
            {
                return this._TotalNumber;
            }
            set
            {
                // As with PageNumber, lifted long? comparison: null to null and equal numbers skip
                // the write, and any other change stores the new value.
                if ((this._TotalNumber != value))
                {
                    this._TotalNumber = value;
                }
            }
        }
    }
}
