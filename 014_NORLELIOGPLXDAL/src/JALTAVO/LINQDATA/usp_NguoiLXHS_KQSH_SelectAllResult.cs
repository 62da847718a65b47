/*
 * Holds one row of a stored procedure's result set as a LINQ to SQL result type. Each public
 * property carries a ColumnAttribute that gives the result column's SQL type and, through Storage,
 * the private field behind it. When the DataContext materializes rows, it writes into those fields
 * by the Storage name instead of calling the setters. Renaming a field without updating its
 * attribute therefore breaks loading. The class keeps no shared state and needs no call order; a
 * new instance holds null strings, zero numbers and DateTime.MinValue dates until filled.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    /// <summary>
    /// usp_NguoiLXHS_KQSH_SelectAll
    /// </summary>
    public class usp_NguoiLXHS_KQSH_SelectAllResult
    {
        /// <summary>
        /// Each backing field's name must match the Storage value in its property's attribute
        /// exactly, or that column cannot be loaded.
        /// </summary>
        private string _MaKySH;
        
        private string _SoBaoDanh;
        
        /// <summary>
        /// Mapped from a one-character VarChar column but held as a char, so it can never be null
        /// or longer than one character, and a fresh instance holds '\0'.
        /// </summary>
        private char _LoaiSH;
        
        private System.DateTime _NgaySH;
        
        private int _DiemSH;
        
        private int _DiemToiDa;
        
        private string _SatHachVien;
        
        private string _NhanXetSHV;
        
        private string _GhiChu;
        
        private string _NguoiTao;
        
        private string _NguoiSua;
        
        private System.DateTime _NgayTao;
        
        private System.DateTime _NgaySua;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create each row object before it
        /// fills in the column fields.
        /// </summary>
        public usp_NguoiLXHS_KQSH_SelectAllResult()
        {
        }
        
        /// <summary>
        /// CanBeNull=false marks the column as non-nullable only for the mapping; the setter does
        /// no null check, so code can still assign null here.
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
                // String != compares content, so assigning an equal string skips the write; no
                // change notification is raised either way, so the guard only avoids a redundant
                // assignment.
                if ((this._MaKySH != value))
                {
                    this._MaKySH = value;
                }
            }
        }
        
        /// <summary>
        /// The column is VarChar(3), but the setter does not check length, so a longer string set
        /// in code is kept in memory unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
        public string SoBaoDanh
        {
            get
            {
                return this._SoBaoDanh;
            }
            set
            {
                if ((this._SoBaoDanh != value))
                {
                    this._SoBaoDanh = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiSH", DbType="VarChar(1) NOT NULL")]
        public char LoaiSH
        {
            get
            {
                return this._LoaiSH;
            }
            set
            {
                if ((this._LoaiSH != value))
                {
                    this._LoaiSH = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
        public System.DateTime NgaySH
        {
            get
            {
                return this._NgaySH;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs from the stored
                // one only in Kind counts as equal and the stored value stays.
                if ((this._NgaySH != value))
                {
                    this._NgaySH = value;
                }
            }
        }
        
        /// <summary>
        /// Both score columns are Int NOT NULL, and the setters accept any int; nothing here
        /// compares DiemSH with DiemToiDa or rejects negative values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemSH", DbType="Int NOT NULL")]
        public int DiemSH
        {
            get
            {
                return this._DiemSH;
            }
            set
            {
                if ((this._DiemSH != value))
                {
                    this._DiemSH = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemToiDa", DbType="Int NOT NULL")]
        public int DiemToiDa
        {
            get
            {
                return this._DiemToiDa;
            }
            set
            {
                if ((this._DiemToiDa != value))
                {
                    this._DiemToiDa = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SatHachVien", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string SatHachVien
        {
            get
            {
                return this._SatHachVien;
            }
            set
            {
                if ((this._SatHachVien != value))
                {
                    this._SatHachVien = value;
                }
            }
        }
        
        /// <summary>
        /// NhanXetSHV, GhiChu, NguoiTao and NguoiSua have nullable SQL types and no
        /// CanBeNull=false, so a NULL column arrives as a null string that callers must handle.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXetSHV", DbType="NVarChar(255)")]
        public string NhanXetSHV
        {
            get
            {
                return this._NhanXetSHV;
            }
            set
            {
                if ((this._NhanXetSHV != value))
                {
                    this._NhanXetSHV = value;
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
        /// On an instance that was not loaded from a row, NgayTao and NgaySua read
        /// DateTime.MinValue (year 1), which SQL DateTime cannot store because its range starts in
        /// 1753.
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
    }
}
