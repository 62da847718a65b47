/*
 * Holds one row of a query result as a plain data object that LINQ to SQL fills through its column
 * mappings. Each public property pairs a private backing field with a ColumnAttribute whose
 * Storage names that field, so the mapper can write the field directly while building the object,
 * and other code reads or changes the row through the getters and setters. There is no state
 * shared between instances and no required call order. The constructor does nothing, so until a
 * row is loaded the string fields are null, the nullable numbers and dates are null, and the three
 * non-nullable DateTime fields sit at DateTime.MinValue. The setters only skip rewriting an equal
 * value and raise no events, so the object does no change tracking of its own.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System;
    using System.Data;


    /// <summary>
    /// Carries column mappings but no table mapping and no key, so it describes the shape of
    /// returned rows rather than a table that a data context could insert into or update through
    /// this type.
    /// </summary>
    public class usp_KySH_SelectAllResult
    {

        /// <summary>
        /// Backing field for MaKySH. Because the attribute's Storage names this field, the mapper
        /// writes here directly when materializing a row, so the setter and its equality check are
        /// not involved in loading.
        /// </summary>
        private string _MaKySH;

        private string _MaTTSH;

        /// <summary>
        /// A non-nullable DateTime, matching the NOT NULL column below. It cannot represent a
        /// missing date: an unloaded instance reads DateTime.MinValue here.
        /// </summary>
        private System.DateTime _NgaySH;

        /// <summary>
        /// Nullable&lt;int&gt; lets a database NULL stay null instead of collapsing to 0.
        /// </summary>
        private System.Nullable<int> _GioSH;

        private string _SoQD;

        private System.Nullable<System.DateTime> _NgayQD;

        private string _NguoiQD;

        private string _ChuTich_HDSH;

        private string _PhoChuTich_HDSH;

        private string _UV_GD_TTSH;

        private string _UV_ToTruong;

        private string _UV_ThuKy;

        private System.Nullable<int> _TongSoDK;

        private System.Nullable<int> _SoDuSH;

        private System.Nullable<int> _SoDat;

        private System.Nullable<int> _SoKhongDat;

        private System.Nullable<int> _SoVang;

        private System.Nullable<int> _SoVangThiHinh;

        private System.Nullable<int> _SoVangThiDuong;

        private System.Nullable<int> _SoDuSHLanDau;

        private System.Nullable<int> _SoDatSHLanDau;

        private System.Nullable<int> _TyLeDat;

        private string _SoViPham;

        private System.Nullable<int> _SHHaiLan;

        private string _NX_ThucHien_QuyChe;

        private string _NX_TrinhDo_CBSH;

        private string _NX_CoSo_VCKT;

        private string _NX_DamBao_AnToan;

        private string _NX_VanDe_Khac;

        private string _NhanXet;

        private System.Nullable<int> _LePhi_LyThuyet;

        private System.Nullable<int> _LePhi_ThiHinh;

        private System.Nullable<int> _LePhi_ThiDuong;

        private System.Nullable<int> _LePhi_CapGPLX;

        private string _GhiChu;

        private System.Nullable<int> _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        private string _SoQDTT;

        private System.Nullable<System.DateTime> _NgayQDTT;

        /// <summary>
        /// The empty constructor leaves every field at its type default. All real values come from
        /// the mapper or from later setter calls.
        /// </summary>
        public usp_KySH_SelectAllResult()
        {
        }

        /// <summary>
        /// The DbType records VarChar(10) NOT NULL, and CanBeNull=false declares the column never
        /// null. Neither the getter nor the setter enforces this: assigning null or a 12-character
        /// string in code stores it unchanged, and only the database side knows the limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
        public string MaKySH
        {
            get
            {
                return this._MaKySH;
            }
            set
            {
                // String != compares contents ordinally, not references. Assigning an equal string
                // built elsewhere leaves the field as it is. "ab" replaced by "AB", or null
                // replaced by an empty string, counts as a change and is stored.
                if ((this._MaKySH != value))
                {
                    this._MaKySH = value;
                }
            }
        }

        /// <summary>
        /// VarChar(6) is a non-Unicode SQL type, unlike the NVarChar text columns further down. As
        /// with MaKySH, the length lives only in the attribute and is not checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string MaTTSH
        {
            get
            {
                return this._MaTTSH;
            }
            set
            {
                if ((this._MaTTSH != value))
                {
                    this._MaTTSH = value;
                }
            }
        }

        /// <summary>
        /// The non-nullable type mirrors the NOT NULL column. If code needs to tell "not loaded"
        /// apart from a real date, DateTime.MinValue is the only signal this type can give.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
        public System.DateTime NgaySH
        {
            get
            {
                return this._NgaySH;
            }
            set
            {
                // DateTime inequality compares only Ticks and ignores Kind. Assigning a value with
                // the same ticks but a different Kind counts as equal, so the setter keeps the old
                // value along with its old Kind.
                if ((this._NgaySH != value))
                {
                    this._NgaySH = value;
                }
            }
        }

        /// <summary>
        /// An Int column mapped to int?, so a NULL from the query stays distinguishable from an
        /// hour-like 0 or any other number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioSH", DbType="Int")]
        public System.Nullable<int> GioSH
        {
            get
            {
                return this._GioSH;
            }
            set
            {
                // The lifted != on int? treats null and any value as different. Changing null to 0
                // stores 0, changing 5 to 5 is skipped, and changing null to null is also skipped.
                if ((this._GioSH != value))
                {
                    this._GioSH = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(20) holds Unicode text up to 20 characters at the database. SoQDTT further down
        /// has a different limit of 50, so the two are not interchangeable in length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQD", DbType="NVarChar(20)")]
        public string SoQD
        {
            get
            {
                return this._SoQD;
            }
            set
            {
                if ((this._SoQD != value))
                {
                    this._SoQD = value;
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. A missing value reads as null here, rather than as DateTime.MinValue
        /// as on the NOT NULL date columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayQD
        {
            get
            {
                return this._NgayQD;
            }
            set
            {
                // null versus a date always counts as a change. Two non-null dates follow the
                // Ticks-only rule described for NgaySH, so a difference in Kind alone is ignored.
                if ((this._NgayQD != value))
                {
                    this._NgayQD = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiQD", DbType="NVarChar(50)")]
        public string NguoiQD
        {
            get
            {
                return this._NguoiQD;
            }
            set
            {
                if ((this._NguoiQD != value))
                {
                    this._NguoiQD = value;
                }
            }
        }

        /// <summary>
        /// This and the next four properties are independent NVarChar(50) text columns with the
        /// same unenforced length. The class links none of them to each other or to any other
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuTich_HDSH", DbType="NVarChar(50)")]
        public string ChuTich_HDSH
        {
            get
            {
                return this._ChuTich_HDSH;
            }
            set
            {
                if ((this._ChuTich_HDSH != value))
                {
                    this._ChuTich_HDSH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoChuTich_HDSH", DbType="NVarChar(50)")]
        public string PhoChuTich_HDSH
        {
            get
            {
                return this._PhoChuTich_HDSH;
            }
            set
            {
                if ((this._PhoChuTich_HDSH != value))
                {
                    this._PhoChuTich_HDSH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_GD_TTSH", DbType="NVarChar(50)")]
        public string UV_GD_TTSH
        {
            get
            {
                return this._UV_GD_TTSH;
            }
            set
            {
                if ((this._UV_GD_TTSH != value))
                {
                    this._UV_GD_TTSH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ToTruong", DbType="NVarChar(50)")]
        public string UV_ToTruong
        {
            get
            {
                return this._UV_ToTruong;
            }
            set
            {
                if ((this._UV_ToTruong != value))
                {
                    this._UV_ToTruong = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UV_ThuKy", DbType="NVarChar(50)")]
        public string UV_ThuKy
        {
            get
            {
                return this._UV_ThuKy;
            }
            set
            {
                if ((this._UV_ThuKy != value))
                {
                    this._UV_ThuKy = value;
                }
            }
        }

        /// <summary>
        /// TongSoDK through SoDatSHLanDau are separate nullable Int columns. The class computes
        /// none of them from the others and checks no sums or bounds, so any relation between them,
        /// such as a total matching its parts, holds only if the query returns data that way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoDK", DbType="Int")]
        public System.Nullable<int> TongSoDK
        {
            get
            {
                return this._TongSoDK;
            }
            set
            {
                if ((this._TongSoDK != value))
                {
                    this._TongSoDK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSH", DbType="Int")]
        public System.Nullable<int> SoDuSH
        {
            get
            {
                return this._SoDuSH;
            }
            set
            {
                if ((this._SoDuSH != value))
                {
                    this._SoDuSH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDat", DbType="Int")]
        public System.Nullable<int> SoDat
        {
            get
            {
                return this._SoDat;
            }
            set
            {
                if ((this._SoDat != value))
                {
                    this._SoDat = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoKhongDat", DbType="Int")]
        public System.Nullable<int> SoKhongDat
        {
            get
            {
                return this._SoKhongDat;
            }
            set
            {
                if ((this._SoKhongDat != value))
                {
                    this._SoKhongDat = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVang", DbType="Int")]
        public System.Nullable<int> SoVang
        {
            get
            {
                return this._SoVang;
            }
            set
            {
                if ((this._SoVang != value))
                {
                    this._SoVang = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiHinh", DbType="Int")]
        public System.Nullable<int> SoVangThiHinh
        {
            get
            {
                return this._SoVangThiHinh;
            }
            set
            {
                if ((this._SoVangThiHinh != value))
                {
                    this._SoVangThiHinh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVangThiDuong", DbType="Int")]
        public System.Nullable<int> SoVangThiDuong
        {
            get
            {
                return this._SoVangThiDuong;
            }
            set
            {
                if ((this._SoVangThiDuong != value))
                {
                    this._SoVangThiDuong = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDuSHLanDau", DbType="Int")]
        public System.Nullable<int> SoDuSHLanDau
        {
            get
            {
                return this._SoDuSHLanDau;
            }
            set
            {
                if ((this._SoDuSHLanDau != value))
                {
                    this._SoDuSHLanDau = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoDatSHLanDau", DbType="Int")]
        public System.Nullable<int> SoDatSHLanDau
        {
            get
            {
                return this._SoDatSHLanDau;
            }
            set
            {
                if ((this._SoDatSHLanDau != value))
                {
                    this._SoDatSHLanDau = value;
                }
            }
        }

        /// <summary>
        /// The column is Int, so this arrives as a whole number and no fractional part can be held.
        /// Nothing in the class derives it from SoDat or the other counts; it is exactly what the
        /// query returns, or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TyLeDat", DbType="Int")]
        public System.Nullable<int> TyLeDat
        {
            get
            {
                return this._TyLeDat;
            }
            set
            {
                if ((this._TyLeDat != value))
                {
                    this._TyLeDat = value;
                }
            }
        }

        /// <summary>
        /// Unlike the numeric columns around it, this one is text, NVarChar(100). Code reading it
        /// should not assume it parses as an integer.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoViPham", DbType="NVarChar(100)")]
        public string SoViPham
        {
            get
            {
                return this._SoViPham;
            }
            set
            {
                if ((this._SoViPham != value))
                {
                    this._SoViPham = value;
                }
            }
        }

        /// <summary>
        /// Another nullable Int. A null here is kept distinct from 0 by the lifted comparison in
        /// the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHHaiLan", DbType="Int")]
        public System.Nullable<int> SHHaiLan
        {
            get
            {
                return this._SHHaiLan;
            }
            set
            {
                if ((this._SHHaiLan != value))
                {
                    this._SHHaiLan = value;
                }
            }
        }

        /// <summary>
        /// This and the next four properties are NVarChar(50) text columns. Longer text assigned in
        /// code is kept in the object unchanged, and only the database limit applies when the value
        /// reaches SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_ThucHien_QuyChe", DbType="NVarChar(50)")]
        public string NX_ThucHien_QuyChe
        {
            get
            {
                return this._NX_ThucHien_QuyChe;
            }
            set
            {
                if ((this._NX_ThucHien_QuyChe != value))
                {
                    this._NX_ThucHien_QuyChe = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_TrinhDo_CBSH", DbType="NVarChar(50)")]
        public string NX_TrinhDo_CBSH
        {
            get
            {
                return this._NX_TrinhDo_CBSH;
            }
            set
            {
                if ((this._NX_TrinhDo_CBSH != value))
                {
                    this._NX_TrinhDo_CBSH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_CoSo_VCKT", DbType="NVarChar(50)")]
        public string NX_CoSo_VCKT
        {
            get
            {
                return this._NX_CoSo_VCKT;
            }
            set
            {
                if ((this._NX_CoSo_VCKT != value))
                {
                    this._NX_CoSo_VCKT = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_DamBao_AnToan", DbType="NVarChar(50)")]
        public string NX_DamBao_AnToan
        {
            get
            {
                return this._NX_DamBao_AnToan;
            }
            set
            {
                if ((this._NX_DamBao_AnToan != value))
                {
                    this._NX_DamBao_AnToan = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NX_VanDe_Khac", DbType="NVarChar(50)")]
        public string NX_VanDe_Khac
        {
            get
            {
                return this._NX_VanDe_Khac;
            }
            set
            {
                if ((this._NX_VanDe_Khac != value))
                {
                    this._NX_VanDe_Khac = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(100), twice the width of the NX_ columns above. It is stored separately from
        /// them and is not built from them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXet", DbType="NVarChar(100)")]
        public string NhanXet
        {
            get
            {
                return this._NhanXet;
            }
            set
            {
                if ((this._NhanXet != value))
                {
                    this._NhanXet = value;
                }
            }
        }

        /// <summary>
        /// This and the next three properties are independent nullable Int amounts. The class never
        /// adds them up. A caller that totals them must decide how a null counts, since null plus a
        /// number in C# lifted arithmetic gives null, not the number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_LyThuyet", DbType="Int")]
        public System.Nullable<int> LePhi_LyThuyet
        {
            get
            {
                return this._LePhi_LyThuyet;
            }
            set
            {
                if ((this._LePhi_LyThuyet != value))
                {
                    this._LePhi_LyThuyet = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiHinh", DbType="Int")]
        public System.Nullable<int> LePhi_ThiHinh
        {
            get
            {
                return this._LePhi_ThiHinh;
            }
            set
            {
                if ((this._LePhi_ThiHinh != value))
                {
                    this._LePhi_ThiHinh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_ThiDuong", DbType="Int")]
        public System.Nullable<int> LePhi_ThiDuong
        {
            get
            {
                return this._LePhi_ThiDuong;
            }
            set
            {
                if ((this._LePhi_ThiDuong != value))
                {
                    this._LePhi_ThiDuong = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LePhi_CapGPLX", DbType="Int")]
        public System.Nullable<int> LePhi_CapGPLX
        {
            get
            {
                return this._LePhi_CapGPLX;
            }
            set
            {
                if ((this._LePhi_CapGPLX != value))
                {
                    this._LePhi_CapGPLX = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(255), the widest text column in this row. Like the others, it is not
        /// length-checked in the setter.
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
        /// A plain int? with no enum or range attached. The setter accepts any integer or null, so
        /// the meaning of each value has to be handled by callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int")]
        public System.Nullable<int> TrangThai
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
        /// NguoiTao and NguoiSua are both NVarChar(30) and are stored as given. The class does not
        /// fill them in automatically when a row is created or changed.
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
        /// NOT NULL and non-nullable, like NgaySH, so an unloaded instance reports
        /// DateTime.MinValue. The class never sets it to the current time itself.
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
        /// Also NOT NULL. Nothing here keeps it later than or equal to NgayTao, so any such order
        /// comes only from the stored data.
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
        /// NVarChar(50), wider than the NVarChar(20) SoQD column above. Copying a value from here
        /// into SoQD could exceed that column's limit at the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoQDTT", DbType="NVarChar(50)")]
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
        /// Nullable DateTime, paired in the same way as NgayQD. null means the query returned no
        /// date.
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
                // Same rule as NgayQD: a change to or from null is stored, and two dates are
                // compared by Ticks only.
                if ((this._NgayQDTT != value))
                {
                    this._NgayQDTT = value;
                }
            }
        }
    }
}
