/*
 * Result row for the usp_TRANS_CLI_HangDoiGui_Search_v1_0 stored procedure, mapped by LINQ to SQL
 * Column attributes. Each column has a private backing field and a property whose attribute names
 * that field as Storage. The materializer therefore writes the field directly, and the setter is
 * used only by application code. The columns cover the queue item itself, display strings for its
 * date, sender, receiver and data type, and the RowNumber and TotalRows counters. No property
 * raises change notifications, so the class is a plain data holder.
 */
using NORLELIO.GPLX.QTHT.LINQDATA;
using System;

using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
    /// <summary>
    /// Base of TRANS_CLI_HangDoiGuiEntity, so every property here is also visible on that entity.
    /// </summary>
    public class usp_TRANS_CLI_HangDoiGui_Search_v1_0Result
    {
        /// <summary>
        /// Nullable fields match columns mapped without NOT NULL; the others use non-nullable types
        /// or required strings.
        /// </summary>
        private long? _RowNumber;

        private string _Id;

        private string _NoiGui;

        private string _NoiNhan;

        private string _DuongDan;

        private int? _KickThuocFile;

        /// <summary>
        /// _TrangThai is a single char, so a value of the VarChar(1) column arrives as one
        /// character rather than as a string.
        /// </summary>
        private System.Char _TrangThai;

        private string _NguoiTao;

        private System.DateTime _NgayTao;

        private string _KieuDuLieu;

        private string _NgayTaoString;

        private string _NoiGuiString;

        private string _NoiNhanString;

        private string _KieuDuLieuString;

        private long? _TotalRows;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create each result row before filling
        /// its fields.
        /// </summary>
        public usp_TRANS_CLI_HangDoiGui_Search_v1_0Result()
        {
        }

        /// <summary>
        /// Storage points at the private field, so rows read from the database bypass the setter
        /// below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
        public long? RowNumber
        {
            get
            {
                return this._RowNumber;
            }
            set
            {
                // The setter assigns only when the value differs. For a nullable long, null and
                // any number count as different, so changes in both directions are stored.
                if ((this._RowNumber != value))
                {
                    this._RowNumber = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false marks the string column as required, matching its NOT NULL type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
        public string Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // String != compares contents, so assigning an equal string keeps the existing
                // instance.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiGui", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhan", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDan", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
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
        /// KickThuocFile is the only nullable Int column; a missing size reads as null, not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KickThuocFile", DbType="Int")]
        public int? KickThuocFile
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
        /// Unlike the other NOT NULL columns, TrangThai has no CanBeNull setting; its char type
        /// cannot hold null anyway.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="VarChar(1) NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        /// NgayTao is a non-nullable DateTime, so a new instance holds DateTime.MinValue until it
        /// is set.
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
        /// KieuDuLieu holds up to 20 characters; its readable form is KieuDuLieuString.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuDuLieu", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
        /// The String-suffixed properties are nullable display texts from the procedure.
        /// NgayTaoString is VarChar(30), while the name columns are NVarChar and can hold Unicode.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTaoString", DbType="VarChar(30)")]
        public string NgayTaoString
        {
            get
            {
                return this._NgayTaoString;
            }
            set
            {
                if ((this._NgayTaoString != value))
                {
                    this._NgayTaoString = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiGuiString", DbType="NVarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiNhanString", DbType="NVarChar(100)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KieuDuLieuString", DbType="NVarChar(150)")]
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

        /// <summary>
        /// TotalRows is present on every row beside RowNumber; both are nullable BigInt.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
        public long? TotalRows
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
