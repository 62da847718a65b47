/*
 * Holds one row of a query result, mapped by LINQ to SQL through the Column attributes. Each
 * attribute names a private field as Storage, so LINQ to SQL writes row values straight into the
 * fields instead of calling the setters. The class is partial, so other code can add members
 * without editing this one. NgaySH is a non-nullable DateTime, so a NULL there stops the row from
 * loading, while the long? and string members accept NULL.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System;
	using System.Data.Linq;

	
	public partial class usp_ThiSinh_SearchResult
	{
		
		/// <summary>
		/// RowNumber and TotalRows are Nullable&lt;long&gt;, so a NULL maps to null; check HasValue
		/// before using the number.
		/// </summary>
		private System.Nullable<long> _RowNumber;
		
		private string _MaKySH;
		
		/// <summary>
		/// A DateTime, not nullable: a row that returns NULL in this column cannot be loaded into
		/// this object.
		/// </summary>
		private System.DateTime _NgaySH;

        private string _SoBaoDanh;

        private string _HoTen;

        /// <summary>
        /// NgaySinh is kept as text (VarChar(10)), not as a DateTime, so callers get the string as
        /// returned and must parse it themselves.
        /// </summary>
        private string _NgaySinh;

        private string _SoCMT;

        private string _NoiCT;

        private string _HangGPLX_HienCo;

        private string _NoiDungSH;
		
		private string _HangGPLX;
		
		private string _KetQuaSH;
		
		private System.Nullable<long> _TotalRows;
		
		public usp_ThiSinh_SearchResult()
		{
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL set _RowNumber directly when it reads a row; the setter below
		/// runs only when other code assigns the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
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
		/// The DbType length and NOT NULL describe the column only. They are not checked when a row
		/// is read or when code sets the property, so a longer string is kept whole.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this._NgaySH = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoTen", DbType="NVarChar(100)")]
		public string HoTen
		{
			get
			{
				return this._HoTen;
			}
			set
			{
				if ((this._HoTen != value))
				{
					this._HoTen = value;
				}
			}
		}
		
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
		
		/// <summary>
		/// NVarChar columns such as this one hold Unicode text, unlike the VarChar columns around
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCT", DbType="NVarChar(153)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX_HienCo", DbType="VarChar(100)")]
		public string HangGPLX_HienCo
		{
			get
			{
				return this._HangGPLX_HienCo;
			}
			set
			{
				if ((this._HangGPLX_HienCo != value))
				{
					this._HangGPLX_HienCo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungSH", DbType="NVarChar(100)")]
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
		/// TotalRows is a member of every row object, so reading it needs at least one row; an
		/// empty result gives no object to read it from.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalRows", DbType="BigInt")]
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
