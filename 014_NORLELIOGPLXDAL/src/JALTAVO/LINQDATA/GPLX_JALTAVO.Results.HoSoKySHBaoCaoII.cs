/*
 * Maps four database result shapes onto plain C# objects for LINQ to SQL. Each class holds one
 * private field per result column. Each public property carries a ColumnAttribute that names that
 * field as Storage, gives the column's SQL type and, for required text, sets CanBeNull=false. When
 * a result is materialized, LINQ to SQL matches each returned column to a property by the
 * property's name and writes the value straight into the Storage field. The classes share no
 * state, call nothing and do not refer to one another, so no call order is needed.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// Receives rows of fifteen columns. It has no Table attribute and no primary key, so the
    /// DataContext does not change-track instances. Editing a property after materialization
    /// changes only this object and is never submitted back to the database.
    /// </summary>
    public class DanhSachHoSoDaDuyetResult
    {
        /// <summary>
        /// Starts null in an instance built with new. The NOT NULL mapping describes the column,
        /// not this field, so code that creates instances itself must fill it.
        /// </summary>
        private string _TT_XuLy;

        private string _MaDK;

        private string _SoHoSo;

        private string _MaKhoaHoc;

        private string _TenKH;

        private string _MaBC1;

        private string _MaBC2;

        private string _HoVaTen;

        private string _NgaySinh;

        private string _SoCMT;

        private string _NoiTT;

        /// <summary>
        /// Null both in a fresh instance and when the row's column is NULL, so a null here can't
        /// tell those two cases apart.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayKG;

        private System.Nullable<System.DateTime> _NgayBG;

        private string _HangDaoTao;

        private string _NoiDungSH;

        /// <summary>
        /// Empty. LINQ to SQL builds instances through this parameterless constructor and then
        /// fills the Storage fields, so it must stay public and parameterless.
        /// </summary>
        public DanhSachHoSoDaDuyetResult()
        {
        }

        /// <summary>
        /// The attribute sets no Name, so the returned column must be named TT_XuLy. Renaming the
        /// property therefore breaks the mapping, and the same holds for every property in this
        /// file. VarChar(2) caps the column at two characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_XuLy", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
        public string TT_XuLy
        {
            // No conversion or trimming: the getter returns what LINQ to SQL put into the Storage
            // field, or whatever a caller last assigned.
            get
            {
                return this._TT_XuLy;
            }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // skips the write. There is no change notification, so the guard only avoids a
                // redundant store.
                if ((this._TT_XuLy != value))
                {
                    this._TT_XuLy = value;
                }
            }
        }

        /// <summary>
        /// VarChar(25) and NOT NULL, the same width and nullability as MaDK in
        /// usp_NguoiLX_HoSo_SelectChiTietKySatHachResult, so a value read here fits that property
        /// unchanged.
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
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// VarChar(18) NOT NULL here and in usp_NguoiLX_HoSo_SelectChiTietKySatHachResult, so
        /// SoHoSo values pass between the two classes without truncation or null handling.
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
        /// This column sets no CanBeNull, unlike the NOT NULL columns around it. The default of
        /// true applies, so a row with NULL here yields a null property.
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
        /// NVarChar rather than VarChar, so the column holds Unicode text up to 50 characters. On
        /// the .NET side both kinds become an ordinary string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string TenKH
        {
            get
            {
                return this._TenKH;
            }
            set
            {
                if ((this._TenKH != value))
                {
                    this._TenKH = value;
                }
            }
        }

        /// <summary>
        /// VarChar(18), the same declared width as MaBCI in usp_BaoCaoII_SearchResult. Both columns
        /// accept NULL.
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
        /// VarChar(13), the same width as MaBCII in usp_BaoCaoII_SearchResult. MaBCII is declared
        /// NOT NULL there, while this column may be null here.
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
        /// Declared NOT NULL here, while the HoVaTen of
        /// usp_NguoiLX_HoSo_SelectChiTietKySatHachResult may be null. Logic shared between the two
        /// classes must handle null on that side.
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
        /// Held as VarChar(10) text, not DateTime, so nothing here parses or checks it. The
        /// NgaySinh of usp_NguoiLX_HoSo_SelectChiTietKySatHachResult is VarChar(8), so a value from
        /// this class can be two characters longer than that column allows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(10)")]
        public string NgaySinh
        {
            get
            {
                return this._NgaySinh;
            }
            set
            {
                if ((this._NgaySinh != value))
                {
                    this._NgaySinh = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL VarChar(20) here, but the SoCMT column of
        /// usp_NguoiLX_HoSo_SelectChiTietKySatHachResult has the same width and accepts NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string SoCMT
        {
            get
            {
                return this._SoCMT;
            }
            set
            {
                if ((this._SoCMT != value))
                {
                    this._SoCMT = value;
                }
            }
        }

        /// <summary>
        /// Required Unicode text of up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string NoiTT
        {
            get
            {
                return this._NoiTT;
            }
            set
            {
                if ((this._NoiTT != value))
                {
                    this._NoiTT = value;
                }
            }
        }

        /// <summary>
        /// DateTime? lets a NULL column arrive as null. With a plain DateTime property, LINQ to SQL
        /// would throw when it met a NULL value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayKG
        {
            get
            {
                return this._NgayKG;
            }
            set
            {
                // The lifted != on DateTime? counts two nulls as equal and null versus any date as
                // different. The write is therefore skipped only for null over null or for the
                // same date over itself.
                if ((this._NgayKG != value))
                {
                    this._NgayKG = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBG
        {
            get
            {
                return this._NgayBG;
            }
            set
            {
                if ((this._NgayBG != value))
                {
                    this._NgayBG = value;
                }
            }
        }

        /// <summary>
        /// Optional text of up to 20 characters.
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
        /// Unicode text of up to 17 characters here, whereas
        /// usp_NguoiLX_HoSo_SelectChiTietKySatHachResult maps its NoiDungSH column as Int. The two
        /// properties share a name but not a type, and can't be assigned to each other without
        /// conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="NVarChar(17)")]
        public string NoiDungSH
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
    }

    /// <summary>
    /// Receives a result with one Int column. Each returned row becomes one instance whose Column1
    /// holds that row's value.
    /// </summary>
    public class usp_NguoiLX_HoSo_CheckKySH_ThemTSResult
    {
        /// <summary>
        /// Nullable, so a NULL result value is kept as null instead of failing materialization. A
        /// fresh instance also starts null, which callers can't tell apart from a NULL returned by
        /// the database.
        /// </summary>
        private System.Nullable<int> _Column1;

        /// <summary>
        /// Leaves Column1 null until LINQ to SQL fills it.
        /// </summary>
        public usp_NguoiLX_HoSo_CheckKySH_ThemTSResult()
        {
        }

        /// <summary>
        /// Because binding is by property name, the result's column must be named Column1. Int maps
        /// to int?, and with no CanBeNull set the default of true applies.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Column1", DbType="Int")]
        public System.Nullable<int> Column1
        {
            get
            {
                return this._Column1;
            }
            set
            {
                // For int? the lifted != compares values when both are present. Setting 5 over 5
                // is skipped, null over 5 writes, and null over null is skipped.
                if ((this._Column1 != value))
                {
                    this._Column1 = value;
                }
            }
        }
    }

    /// <summary>
    /// Receives rows of fifteen columns. TrangThai, NgayTao and NgaySua are non-nullable value
    /// types, so a row with NULL in any of those three columns makes LINQ to SQL throw instead of
    /// producing an instance.
    /// </summary>
    public class usp_BaoCaoII_SearchResult
    {
        /// <summary>
        /// long? to match BigInt. Converting to int needs an explicit cast, which in unchecked code
        /// wraps any value above 2,147,483,647.
        /// </summary>
        private System.Nullable<long> _ROW_NUMBER;

        private System.Nullable<int> _SoBanGhi;

        private string _MaBCII;

        private string _MaBCI;

        private string _MaCSDT;

        private string _SoBaoCao;

        private System.Nullable<System.DateTime> _NgayBaoCao;

        private System.Nullable<int> _TongSoThiSinh;

        private string _GhiChu;

        /// <summary>
        /// A plain int, so an instance built with new reads 0. A 0 from a fresh instance looks the
        /// same as a stored 0.
        /// </summary>
        private int _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// A plain DateTime, so a fresh instance holds DateTime.MinValue, which is outside the
        /// range SQL Server's datetime type accepts.
        /// </summary>
        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        private string _TenDV;

        /// <summary>
        /// Leaves TrangThai at 0, NgayTao and NgaySua at DateTime.MinValue, and every string and
        /// nullable field null until a row is materialized.
        /// </summary>
        public usp_BaoCaoII_SearchResult()
        {
        }

        /// <summary>
        /// The property name doubles as the column name, so the result must carry a column
        /// literally named ROW_NUMBER of type BigInt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROW_NUMBER", DbType="BigInt")]
        public System.Nullable<long> ROW_NUMBER
        {
            get
            {
                return this._ROW_NUMBER;
            }
            set
            {
                if ((this._ROW_NUMBER != value))
                {
                    this._ROW_NUMBER = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBanGhi", DbType="Int")]
        public System.Nullable<int> SoBanGhi
        {
            get
            {
                return this._SoBanGhi;
            }
            set
            {
                if ((this._SoBanGhi != value))
                {
                    this._SoBanGhi = value;
                }
            }
        }

        /// <summary>
        /// One of three text columns declared NOT NULL in this class, with MaCSDT and TenDV. Every
        /// other string column here accepts NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCII", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
        public string MaBCII
        {
            get
            {
                return this._MaBCII;
            }
            set
            {
                if ((this._MaBCII != value))
                {
                    this._MaBCII = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18)")]
        public string MaBCI
        {
            get
            {
                return this._MaBCI;
            }
            set
            {
                if ((this._MaBCI != value))
                {
                    this._MaBCI = value;
                }
            }
        }

        /// <summary>
        /// VarChar(6) NOT NULL here. The MaCSDT of usp_NguoiLX_HoSo_SelectChiTietKySatHachResult
        /// has the same width but accepts NULL.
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
        /// Text, not a number, of up to 20 Unicode characters. Nothing here parses it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoCao", DbType="NVarChar(20)")]
        public string SoBaoCao
        {
            get
            {
                return this._SoBaoCao;
            }
            set
            {
                if ((this._SoBaoCao != value))
                {
                    this._SoBaoCao = value;
                }
            }
        }

        /// <summary>
        /// DateTime?, unlike NgayTao and NgaySua, so readers must check HasValue before using
        /// .Value, or an InvalidOperationException follows for a null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBaoCao", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayBaoCao
        {
            get
            {
                return this._NgayBaoCao;
            }
            set
            {
                if ((this._NgayBaoCao != value))
                {
                    this._NgayBaoCao = value;
                }
            }
        }

        /// <summary>
        /// int?, so NULL stays distinct from 0. In C#, adding an int? that is null to any number
        /// yields null, so a running total over several rows becomes null once it meets one null
        /// unless the code uses ?? 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TongSoThiSinh", DbType="Int")]
        public System.Nullable<int> TongSoThiSinh
        {
            get
            {
                return this._TongSoThiSinh;
            }
            set
            {
                if ((this._TongSoThiSinh != value))
                {
                    this._TongSoThiSinh = value;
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
        /// The property is a plain int, so it depends on the column really being NOT NULL. A NULL
        /// arriving here can't be stored in int and makes materialization fail.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int NOT NULL")]
        public int TrangThai
        {
            get
            {
                return this._TrangThai;
            }
            set
            {
                // Plain int comparison: assigning the current value is skipped.
                if ((this._TrangThai != value))
                {
                    this._TrangThai = value;
                }
            }
        }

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
        /// DateTime NOT NULL mapped to a non-nullable DateTime, so code can read NgayTao.Year
        /// directly. NgayBaoCao must be checked for a value first.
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
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal, so the write is skipped and the stored Kind stays
                // as it was.
                if ((this._NgayTao != value))
                {
                    this._NgayTao = value;
                }
            }
        }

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
        /// Unicode text of up to 100 characters, declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenDV", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string TenDV
        {
            get
            {
                return this._TenDV;
            }
            set
            {
                if ((this._TenDV != value))
                {
                    this._TenDV = value;
                }
            }
        }
    }

    /// <summary>
    /// Receives rows of forty-eight columns in one flat shape. Every value-type property here is
    /// nullable, so NULL in any numeric, date, char or bit column arrives as null instead of
    /// stopping materialization.
    /// </summary>
    public class usp_NguoiLX_HoSo_SelectChiTietKySatHachResult
    {
        private string _MaKySH;

        private string _MaTTSH;

        private System.Nullable<System.DateTime> _NgaySH;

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

        /// <summary>
        /// One of the few NOT NULL columns in this result, along with SoHoSo, MaJaltaVo, HangGPLX
        /// and DuongDanAnh. Every other column may be null for a candidate.
        /// </summary>
        private string _MaDK;

        private string _HoDemNLX;

        private string _TenNLX;

        private string _HoVaTen;

        /// <summary>
        /// Char(1) maps to char?, so the value is a single character or null, not a string.
        /// Comparing it with a one-character string needs a conversion such as ToString().
        /// </summary>
        private System.Nullable<char> _GioiTinh;

        private string _NgaySinh;

        private string _MaQuocTich;

        private string _NoiCT;

        private string _NoiTT_MaDVHC;

        private string _NoiTT_MaDVQL;

        private string _SoCMT;

        private string _SoHoSo;

        private string _SoBD;

        private string _MaCSDT;

        private string _MaJaltaVo;

        /// <summary>
        /// bool? from Bit has three states: true, false and null. A test like GiayCNSK == true
        /// treats null as false, while GiayCNSK.Value throws for null.
        /// </summary>
        private System.Nullable<bool> _GiayCNSK;

        private string _HangGPLX;

        private string _SoGPLXDaCo;

        private string _HangGPLXDaCo;

        private string _DonViCapGPLXDaCo;

        private string _NgayHHGPLXDaCo;

        private System.Nullable<int> _SoNamLX;

        private System.Nullable<int> _SoKmLXAnToan;

        private string _SoGiayCNTN;

        private string _SoCCN;

        private System.Nullable<int> _NoiDungSH;

        private string _LyDoCapDoi;

        private string _KetQuaSH;

        private System.Nullable<int> _KetQua_LyThuyet;

        private System.Nullable<int> _KetQua_Hinh;

        private System.Nullable<int> _KetQua_Duong;

        private string _GhiChu;

        private string _DuongDanAnh;

        private System.Nullable<int> _ChatLuongAnh;

        private string _MaKhoaHoc;

        /// <summary>
        /// Leaves all forty-eight fields null, since every field here is a string or a nullable
        /// value type.
        /// </summary>
        public usp_NguoiLX_HoSo_SelectChiTietKySatHachResult()
        {
        }

        /// <summary>
        /// No CanBeNull is set, so the default of true applies here and to every other column in
        /// this class that is not marked NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaTTSH", DbType="VarChar(6)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgaySH
        {
            get
            {
                return this._NgaySH;
            }
            set
            {
                // Lifted comparison on DateTime?: null over null is skipped, while null over a
                // date, or a date over null, writes.
                if ((this._NgaySH != value))
                {
                    this._NgaySH = value;
                }
            }
        }

        /// <summary>
        /// An Int, not a time type. Nothing here converts it to a time of day.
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
                if ((this._GioSH != value))
                {
                    this._GioSH = value;
                }
            }
        }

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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayQD", DbType="DateTime")]
        public System.Nullable<System.DateTime> NgayQD
        {
            get
            {
                return this._NgayQD;
            }
            set
            {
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string MaDK
        {
            get
            {
                return this._MaDK;
            }
            set
            {
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoDemNLX", DbType="NVarChar(30)")]
        public string HoDemNLX
        {
            get
            {
                return this._HoDemNLX;
            }
            set
            {
                if ((this._HoDemNLX != value))
                {
                    this._HoDemNLX = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNLX", DbType="NVarChar(20)")]
        public string TenNLX
        {
            get
            {
                return this._TenNLX;
            }
            set
            {
                if ((this._TenNLX != value))
                {
                    this._TenNLX = value;
                }
            }
        }

        /// <summary>
        /// Nullable here, and filled from its own column. Nothing in this class builds it from
        /// HoDemNLX and TenNLX, so the three values can differ or be null independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="Char(1)")]
        public System.Nullable<char> GioiTinh
        {
            get
            {
                return this._GioiTinh;
            }
            set
            {
                // The lifted != on char? compares the characters when both are present. Setting
                // 'a' over 'a' is skipped, while null over 'a' writes.
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
                }
            }
        }

        /// <summary>
        /// At most eight characters of text, two fewer than the NgaySinh of
        /// DanhSachHoSoDaDuyetResult, and not parsed as a date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8)")]
        public string NgaySinh
        {
            get
            {
                return this._NgaySinh;
            }
            set
            {
                if ((this._NgaySinh != value))
                {
                    this._NgaySinh = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaQuocTich", DbType="VarChar(3)")]
        public string MaQuocTich
        {
            get
            {
                return this._MaQuocTich;
            }
            set
            {
                if ((this._MaQuocTich != value))
                {
                    this._MaQuocTich = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(50)")]
        public string NoiCT
        {
            get
            {
                return this._NoiCT;
            }
            set
            {
                if ((this._NoiCT != value))
                {
                    this._NoiCT = value;
                }
            }
        }

        /// <summary>
        /// Five-character code text that may be null. NoiTT_MaDVQL below has the same width and
        /// nullability.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVHC", DbType="VarChar(5)")]
        public string NoiTT_MaDVHC
        {
            get
            {
                return this._NoiTT_MaDVHC;
            }
            set
            {
                if ((this._NoiTT_MaDVHC != value))
                {
                    this._NoiTT_MaDVHC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiTT_MaDVQL", DbType="VarChar(5)")]
        public string NoiTT_MaDVQL
        {
            get
            {
                return this._NoiTT_MaDVQL;
            }
            set
            {
                if ((this._NoiTT_MaDVQL != value))
                {
                    this._NoiTT_MaDVQL = value;
                }
            }
        }

        /// <summary>
        /// Optional here, unlike the NOT NULL SoCMT of DanhSachHoSoDaDuyetResult, so code reading
        /// this one must allow null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20)")]
        public string SoCMT
        {
            get
            {
                return this._SoCMT;
            }
            set
            {
                if ((this._SoCMT != value))
                {
                    this._SoCMT = value;
                }
            }
        }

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
        /// VarChar(6) NOT NULL, the same width as MaCSDT and MaTTSH in this class, which both
        /// accept NULL.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiayCNSK", DbType="Bit")]
        public System.Nullable<bool> GiayCNSK
        {
            get
            {
                return this._GiayCNSK;
            }
            set
            {
                // For bool?, null != false is true. Setting false over null therefore writes, and
                // the property then reads false instead of null.
                if ((this._GiayCNSK != value))
                {
                    this._GiayCNSK = value;
                }
            }
        }

        /// <summary>
        /// VarChar(3) NOT NULL, while HangGPLXDaCo below is VarChar(100) and may be null. That
        /// column can hold far longer text than one HangGPLX value.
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
        /// Text of up to 100 characters, not a number, and nullable.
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
        /// Text of up to 100 characters rather than a DateTime, unlike NgaySH and NgayQD, and
        /// nothing here parses it.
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
        /// int?, so a NULL column stays null rather than becoming 0. SoKmLXAnToan below behaves the
        /// same way.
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
        /// Two-character text, mapped separately from the three Int columns that follow. Nothing in
        /// this class derives any one of them from the others.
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
        /// int?, so a missing value is null rather than 0. Arithmetic on it yields null when it is
        /// null.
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
        /// Unicode text of up to 255 characters, declared NOT NULL. Nothing here checks what the
        /// text refers to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanAnh", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        /// int? filled independently of DuongDanAnh, so a row can carry text in DuongDanAnh with
        /// ChatLuongAnh null.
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
        /// VarChar(13), the same width and nullability as MaKhoaHoc in DanhSachHoSoDaDuyetResult,
        /// so values pass between the two without truncation.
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
    }
}
