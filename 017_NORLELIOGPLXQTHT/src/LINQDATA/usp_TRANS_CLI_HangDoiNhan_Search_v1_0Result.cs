/*
 * Holds one row returned by the search procedure, with one property per result column. Each
 * property is backed by the private field named in its Column attribute's Storage, which LINQ to
 * SQL fills when it reads a row. The DbType strings record each column's SQL type and whether it
 * allows null. The class only stores values: no property computes or converts anything, so the
 * String columns and the counts arrive as the procedure returns them.
 */
namespace NORLELIO.GPLX.QTHT.LINQDATA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;

    public class usp_TRANS_CLI_HangDoiNhan_Search_v1_0Result
    {
        /// <summary>
        /// RowNumber and TotalRows are the only nullable fields. A database null in KickThuocFile,
        /// TrangThai or NgayNhan cannot be held by their int, char or DateTime fields.
        /// </summary>
        private Nullable<long> _RowNumber;
        private string _Id;
        private string _NoiGui;
        private string _NoiNhan;
        private string _DuongDan;
        private int _KickThuocFile;
        private char _TrangThai;
        private string _NguoiGui;
        private string _NguoiNhan;
        private DateTime _NgayNhan;
        private string _KieuDuLieu;
        private string _KieuDuLieuString;
        private string _NoiGuiString;
        private string _NoiNhanString;
        private string _NgayNhanString;
        private Nullable<long> _TotalRows;

        /// <summary>
        /// LINQ to SQL creates each row through a parameterless constructor before filling its
        /// fields, so this constructor must stay.
        /// </summary>
        public usp_TRANS_CLI_HangDoiNhan_Search_v1_0Result()
        {
        }

        /// <summary>
        /// Storage names the field LINQ to SQL writes while reading a row, so the setter is
        /// bypassed then. Renaming a field without updating Storage breaks the mapping.
        /// </summary>
        [Column(Storage="_RowNumber", DbType="BigInt")]
        public Nullable<long> RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                // The inequality guard only skips storing an equal value. Nothing else happens on
                // change, so every setter in this class acts as a plain assignment.
                if ((this._RowNumber != value))
                {
                    this._RowNumber = value;
                }
            }
        }

        /// <summary>
        /// Id is non-Unicode text of at most 36 characters. CanBeNull=false marks it as not
        /// expected to be null, as on the other NOT NULL string columns.
        /// </summary>
        [Column(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// NoiGui and NoiNhan share a six-character VarChar type. NoiGuiString and NoiNhanString
        /// are separate nullable columns and are not derived from these here.
        /// </summary>
        [Column(Storage="_NoiGui", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string NoiGui
        {
            get
            {
                return this._NoiGui;
            }
            set
            {
                if ((this._NoiGui != value))
                {
                    this._NoiGui = value;
                }
            }
        }

        [Column(Storage="_NoiNhan", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
        public string NoiNhan
        {
            get
            {
                return this._NoiNhan;
            }
            set
            {
                if ((this._NoiNhan != value))
                {
                    this._NoiNhan = value;
                }
            }
        }

        /// <summary>
        /// DuongDan is NVarChar, so unlike the VarChar columns it can hold Unicode text, up to 255
        /// characters.
        /// </summary>
        [Column(Storage="_DuongDan", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string DuongDan
        {
            get
            {
                return this._DuongDan;
            }
            set
            {
                if ((this._DuongDan != value))
                {
                    this._DuongDan = value;
                }
            }
        }

        /// <summary>
        /// KickThuocFile is a 32-bit int, so values above 2,147,483,647 cannot be represented.
        /// </summary>
        [Column(Storage="_KickThuocFile", DbType="Int NOT NULL")]
        public int KickThuocFile
        {
            get
            {
                return this._KickThuocFile;
            }
            set
            {
                if ((this._KickThuocFile != value))
                {
                    this._KickThuocFile = value;
                }
            }
        }

        /// <summary>
        /// The VarChar(1) column is read into a single char, so compare it with character literals
        /// such as '0' rather than strings.
        /// </summary>
        [Column(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
        public char TrangThai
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

        [Column(Storage="_NguoiGui", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string NguoiGui
        {
            get
            {
                return this._NguoiGui;
            }
            set
            {
                if ((this._NguoiGui != value))
                {
                    this._NguoiGui = value;
                }
            }
        }

        [Column(Storage="_NguoiNhan", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string NguoiNhan
        {
            get
            {
                return this._NguoiNhan;
            }
            set
            {
                if ((this._NguoiNhan != value))
                {
                    this._NguoiNhan = value;
                }
            }
        }

        /// <summary>
        /// NgayNhan is a non-nullable DateTime. NgayNhanString is a separate VarChar(30) column and
        /// is not formatted from this value in this class.
        /// </summary>
        [Column(Storage="_NgayNhan", DbType="DateTime NOT NULL")]
        public DateTime NgayNhan
        {
            get
            {
                return this._NgayNhan;
            }
            set
            {
                if ((this._NgayNhan != value))
                {
                    this._NgayNhan = value;
                }
            }
        }

        [Column(Storage="_KieuDuLieu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string KieuDuLieu
        {
            get
            {
                return this._KieuDuLieu;
            }
            set
            {
                if ((this._KieuDuLieu != value))
                {
                    this._KieuDuLieu = value;
                }
            }
        }

        /// <summary>
        /// KieuDuLieuString, NoiGuiString, NoiNhanString and NgayNhanString lack NOT NULL, so they
        /// may arrive as null and code reading them should allow for that.
        /// </summary>
        [Column(Storage="_KieuDuLieuString", DbType="NVarChar(150)")]
        public string KieuDuLieuString
        {
            get
            {
                return this._KieuDuLieuString;
            }
            set
            {
                if ((this._KieuDuLieuString != value))
                {
                    this._KieuDuLieuString = value;
                }
            }
        }

        [Column(Storage="_NoiGuiString", DbType="NVarChar(100)")]
        public string NoiGuiString
        {
            get
            {
                return this._NoiGuiString;
            }
            set
            {
                if ((this._NoiGuiString != value))
                {
                    this._NoiGuiString = value;
                }
            }
        }

        [Column(Storage="_NoiNhanString", DbType="NVarChar(100)")]
        public string NoiNhanString
        {
            get
            {
                return this._NoiNhanString;
            }
            set
            {
                if ((this._NoiNhanString != value))
                {
                    this._NoiNhanString = value;
                }
            }
        }

        [Column(Storage="_NgayNhanString", DbType="VarChar(30)")]
        public string NgayNhanString
        {
            get
            {
                return this._NgayNhanString;
            }
            set
            {
                if ((this._NgayNhanString != value))
                {
                    this._NgayNhanString = value;
                }
            }
        }

        /// <summary>
        /// TotalRows is a nullable BigInt carried on each row, so every row holds its own copy of
        /// the value the procedure returns.
        /// </summary>
        [Column(Storage="_TotalRows", DbType="BigInt")]
        public Nullable<long> TotalRows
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
