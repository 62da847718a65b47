/*
 * Carries one row of a paged listing read by LINQ to SQL. PageNumber and TotalNumber are BigInt
 * values returned next to the row data, three short VarChar codes are required, and the remaining
 * text and status columns follow. As with the other result classes, the mapper creates the object
 * through the empty constructor and writes the Storage fields directly. The properties store a new
 * value only if it differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
    public class usp_XeTap_PagingResult
    {
        
        /// <summary>
        /// Mapped the same way as RowNumber in the other paged result classes: a nullable BigInt
        /// read for each row.
        /// </summary>
        private System.Nullable<long> _PageNumber;
        
        private string _BienSoXe;
        
        private string _MaJaltaVo;
        
        private string _MaCSDT;
        
        private string _MacXe;
        
        private bool _TrangThai;
        
        private string _GhiChu;
        
        private System.Nullable<long> _TotalNumber;

        public usp_XeTap_PagingResult()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
        public System.Nullable<long> PageNumber
        {
            get
            {
                return this._PageNumber;
            }
            set
            {
                if ((this._PageNumber != value))
                {
                    this._PageNumber = value;
                }
            }
        }
        
        /// <summary>
        /// BienSoXe, MaJaltaVo and MaCSDT are all NOT NULL. BienSoXe holds at most 10 characters and
        /// the two codes at most 6.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
        public string BienSoXe
        {
            get
            {
                return this._BienSoXe;
            }
            set
            {
                if ((this._BienSoXe != value))
                {
                    this._BienSoXe = value;
                }
            }
        }
        
        /// <summary>
        /// Same VarChar(6) NOT NULL shape as MaCSDT. The mapping requires both, yet the C# fields
        /// start as null on a fresh instance until a value is set.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MacXe", DbType="NVarChar(50)")]
        public string MacXe
        {
            get
            {
                return this._MacXe;
            }
            set
            {
                if ((this._MacXe != value))
                {
                    this._MacXe = value;
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so false is both the default of a new instance and a
        /// real value. Unlike the bool? columns of usp_BaoCaoI_SearchResult, a row cannot signal
        /// unknown here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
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
        /// Holds the same kind of BigInt total as TotalRows in the other paged results, but under a
        /// different name. Code that looks the total up by the name TotalRows will not find it
        /// here.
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
                if ((this._TotalNumber != value))
                {
                    this._TotalNumber = value;
                }
            }
        }
    }
}
