/*
 * Describes one row of a search result for LINQ to SQL to fill, with one private field per column.
 * Each public property carries a Column attribute that names its field as Storage and gives the
 * SQL type of the column. Because of this, LINQ to SQL writes the fields directly when it reads
 * rows, and the setters run only when other code assigns values. Every setter compares before it
 * stores and raises no change event. SinhSoGiayPhepLaiXe derives from it to add row-count,
 * sequence and display-name properties.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    /// <summary>
    /// Carries column mappings but no Table attribute, so LINQ to SQL treats it as a result shape
    /// and does not track changes made to its objects.
    /// </summary>
    public class ups_SinhSoGPLX_SearchResult
    {
        /// <summary>
        /// Nullable because the BigInt column allows NULL; long matches the 64-bit range of BigInt.
        /// </summary>
        private System.Nullable<long> _RowNumber;

        private string _MaDK;

        private string _DonViNhanHSo;

        private string _HoDemNLX;

        private string _TenNLX;

        private string _HoVaTen;

        private string _MaQuocTich;

        /// <summary>
        /// Birth date kept as text of up to eight characters rather than as a DateTime, so no date
        /// conversion happens when a row is loaded.
        /// </summary>
        private string _NgaySinh;

        private string _NoiTT;

        private string _NoiTT_MaDVHC;

        private string _NoiTT_MaDVQL;

        private string _NoiCT;

        private string _NoiCT_MaDVHC;

        private string _NoiCT_MaDVQL;

        private string _SoCMT;

        /// <summary>
        /// The only date here that may be missing; NgayTao and NgaySua are plain DateTime and
        /// cannot hold null.
        /// </summary>
        private System.Nullable<System.DateTime> _NgayCapCMT;

        private string _NoiCapCMT;

        private string _GhiChu;

        /// <summary>
        /// A bool has no null state, which matches the Bit NOT NULL column; an object that was
        /// never filled reads false.
        /// </summary>
        private bool _TrangThai;

        private string _NguoiTao;

        private string _NguoiSua;

        /// <summary>
        /// Plain DateTime, so an object built by hand starts at DateTime.MinValue instead of null.
        /// </summary>
        private System.DateTime _NgayTao;

        private System.DateTime _NgaySua;

        /// <summary>
        /// A char cannot be null, in line with the Char(1) NOT NULL column; an unfilled object
        /// holds the null character.
        /// </summary>
        private char _GioiTinh;

        private string _SoHoSo;

        private string _MaJaltaVo;

        private string _MaDVNhanHSo;

        /// <summary>
        /// An int defaults to 0 on an object that was never filled from a row.
        /// </summary>
        private int _MaLoaiHs;

        private string _TT_XuLy;

        private string _DuongDanAnh;

        private string _SoGPLXDaCo;

        private string _MaHTCap;

        /// <summary>
        /// Nullable like RowNumber; these two are the only BigInt columns in the result.
        /// </summary>
        private System.Nullable<long> _TotalRows;

        /// <summary>
        /// The public parameterless constructor lets LINQ to SQL create each row object before it
        /// writes the fields.
        /// </summary>
        public ups_SinhSoGPLX_SearchResult()
        {
        }

        /// <summary>
        /// The inequality check skips the write when the value is unchanged. For example, going
        /// from null to 5 stores 5, a second 5 stores nothing, and going from 5 to null stores
        /// null. No event is raised in any case.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowNumber", DbType = "BigInt")]
        public System.Nullable<long> RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                if ((this._RowNumber != value))
                {
                    this._RowNumber = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull false declares that the column holds no NULL. String != compares characters,
        /// so an equal string from another instance is not stored again.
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
                if ((this._MaDK != value))
                {
                    this._MaDK = value;
                }
            }
        }

        /// <summary>
        /// Same six-character width as MaJaltaVo and MaDVNhanHSo, but without NOT NULL, so null is
        /// a valid value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DonViNhanHSo", DbType = "VarChar(6)")]
        public string DonViNhanHSo
        {
            get
            {
                return this._DonViNhanHSo;
            }
            set
            {
                if ((this._DonViNhanHSo != value))
                {
                    this._DonViNhanHSo = value;
                }
            }
        }

        /// <summary>
        /// NVarChar stores Unicode text, so letters with diacritics are kept; the limit is thirty
        /// characters and the column is required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HoDemNLX", DbType = "NVarChar(30) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// Required Unicode text of up to twenty characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TenNLX", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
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
        /// Fifty-character column of its own; nothing in this class builds it from HoDemNLX and
        /// TenNLX.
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
        /// Required code of up to three characters; VarChar holds non-Unicode text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaQuocTich", DbType = "VarChar(3) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgaySinh", DbType = "VarChar(8) NOT NULL", CanBeNull = false)]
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
        /// NoiTT and NoiCT each pair a fifty-character Unicode text with two required
        /// five-character codes, and all of them are mapped the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiTT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiTT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiTT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Mapped like NoiTT_MaDVHC: up to five characters and NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVHC", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string NoiCT_MaDVHC
        {
            get
            {
                return this._NoiCT_MaDVHC;
            }
            set
            {
                if ((this._NoiCT_MaDVHC != value))
                {
                    this._NoiCT_MaDVHC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCT_MaDVQL", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
        public string NoiCT_MaDVQL
        {
            get
            {
                return this._NoiCT_MaDVQL;
            }
            set
            {
                if ((this._NoiCT_MaDVQL != value))
                {
                    this._NoiCT_MaDVQL = value;
                }
            }
        }

        /// <summary>
        /// Kept as text of up to twenty characters, so leading zeros and non-digit characters stay
        /// as read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoCMT", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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
        /// Nullable DateTime inequality treats two nulls as equal and a null against a date as
        /// different, so clearing a date that is already empty does nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NgayCapCMT", DbType = "DateTime")]
        public System.Nullable<System.DateTime> NgayCapCMT
        {
            get
            {
                return this._NgayCapCMT;
            }
            set
            {
                if ((this._NgayCapCMT != value))
                {
                    this._NgayCapCMT = value;
                }
            }
        }

        /// <summary>
        /// Nullable Unicode text with no CanBeNull flag, so a NULL column loads as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoiCapCMT", DbType = "NVarChar(50)")]
        public string NoiCapCMT
        {
            get
            {
                return this._NoiCapCMT;
            }
            set
            {
                if ((this._NoiCapCMT != value))
                {
                    this._NoiCapCMT = value;
                }
            }
        }

        /// <summary>
        /// Up to 255 Unicode characters and nullable, the same shape as DuongDanAnh.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrangThai", DbType = "Bit NOT NULL")]
        public bool TrangThai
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
        /// NguoiTao and NguoiSua are nullable thirty-character Unicode text, while their matching
        /// dates NgayTao and NgaySua are NOT NULL.
        /// </summary>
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
        /// DateTime comparison uses ticks only, so a value with the same ticks but a different Kind
        /// counts as equal and the stored Kind is not replaced.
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
        /// Same mapping and setter rule as NgayTao.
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
        /// Chars compare by code unit, so assigning 'A' over 'a' counts as a change and is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GioiTinh", DbType = "Char(1) NOT NULL")]
        public char GioiTinh
        {
            get
            {
                return this._GioiTinh;
            }
            set
            {
                if ((this._GioiTinh != value))
                {
                    this._GioiTinh = value;
                }
            }
        }

        /// <summary>
        /// Required text of up to five characters; as a string, a value such as 00012 keeps its
        /// zeros.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoHoSo", DbType = "VarChar(5) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// MaJaltaVo and MaDVNhanHSo share the VarChar(6) NOT NULL mapping; of the three
        /// six-character columns, only DonViNhanHSo allows null.
        /// </summary>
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
        /// The only int column in the result; like the other value-type setters, it compares by
        /// value before storing.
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
                if ((this._MaLoaiHs != value))
                {
                    this._MaLoaiHs = value;
                }
            }
        }

        /// <summary>
        /// Required code of up to two characters.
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
        /// Nullable text of up to twenty characters, the same width as SoCMT.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoGPLXDaCo", DbType = "VarChar(20)")]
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
        /// Nullable five-character code, the same width as SoHoSo but allowed to be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaHTCap", DbType = "VarChar(5)")]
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
        /// Null unless the result sets it, and compared the same way as RowNumber, so assigning an
        /// equal count stores nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalRows", DbType = "BigInt")]
        public System.Nullable<long> TotalRows
        {
            get
            {
                return this._TotalRows;
            }
            set
            {
                if ((this._TotalRows != value))
                {
                    this._TotalRows = value;
                }
            }
        }
    }
}
