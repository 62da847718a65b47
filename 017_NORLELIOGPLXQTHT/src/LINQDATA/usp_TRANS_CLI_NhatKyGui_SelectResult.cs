/*
 * Holds one row of results read through LINQ to SQL. Each public property is tied by a
 * ColumnAttribute to a database column and to its private backing field. Because Storage names
 * that field, LINQ to SQL can fill the fields directly when it builds a row, while other code
 * reads and writes through the properties. The class raises no change notifications and marks no
 * key column, so it acts as a plain row holder.
 */
namespace NORLELIO.GPLX.QTHT.LINQDATA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    public class usp_TRANS_CLI_NhatKyGui_SelectResult
    {
        
        private string _Id;
        
        private string _IdOutputFile;
        
        private string _NguoiThaoTac;
        
        private System.DateTime _NgayThaoTac;
        
        private string _ThongBao;
        
        private char _TrangThai;

        /// <summary>
        /// The parameterless constructor lets LINQ to SQL create an instance before it fills in the
        /// column values.
        /// </summary>
        public usp_TRANS_CLI_NhatKyGui_SelectResult()
        {
        }
        
        /// <summary>
        /// Storage points LINQ to SQL at _Id, so values read from the database bypass this setter.
        /// CanBeNull=false mirrors the NOT NULL column type.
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
                // The inequality check only skips a redundant assignment. The string != operator
                // compares contents, so an equal but distinct string leaves the stored reference
                // as it was.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdOutputFile", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
        public string IdOutputFile
        {
            get
            {
                return this._IdOutputFile;
            }
            set
            {
                if ((this._IdOutputFile != value))
                {
                    this._IdOutputFile = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThaoTac", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string NguoiThaoTac
        {
            get
            {
                return this._NguoiThaoTac;
            }
            set
            {
                if ((this._NguoiThaoTac != value))
                {
                    this._NguoiThaoTac = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull is omitted because DateTime is a value type and cannot hold null, which
        /// matches the NOT NULL column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThaoTac", DbType="DateTime NOT NULL")]
        public System.DateTime NgayThaoTac
        {
            get
            {
                return this._NgayThaoTac;
            }
            set
            {
                if ((this._NgayThaoTac != value))
                {
                    this._NgayThaoTac = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThongBao", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ThongBao
        {
            get
            {
                return this._ThongBao;
            }
            set
            {
                if ((this._ThongBao != value))
                {
                    this._ThongBao = value;
                }
            }
        }
        
        /// <summary>
        /// The one-character VarChar(1) column maps to a single non-nullable char.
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
    }
}
