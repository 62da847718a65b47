/*
 * Holds one row returned by a stored procedure and read through LINQ to SQL, with one property per
 * column and the column's database type recorded in its ColumnAttribute. The mapper writes each
 * value straight into the private field named by the Storage argument. Because of that, the
 * guarded setters only run when other code assigns a property. Instances keep no change tracking
 * and share no state.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_BaoCaoII_SearchResult
	{
		
		/// <summary>
		/// Both row counters are nullable longs to match the BigInt columns, which the mapping
		/// allows to be NULL.
		/// </summary>
		private System.Nullable<long> _RowNumber;
		
		private string _MaBCII;
		
		private string _MaBCI;
		
		private string _SoBaoCao;
		
		private System.Nullable<System.DateTime> _NgayBaoCao;
		
		private System.Nullable<int> _TongSoThiSinh;
		
		private string _GhiChu;
		
		private System.Nullable<long> _TotalRows;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row object before it
		/// writes the column values into the fields.
		/// </summary>
		public usp_BaoCaoII_SearchResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="BigInt")]
		public System.Nullable<long> RowNumber
		{
			get
			{
				return this._RowNumber;
			}
			set
			{
				// Lifted comparison on nullable values: null against null counts as equal and
				// skips the store, while null against 7 is unequal and assigns 7.
				if ((this._RowNumber != value))
				{
					this._RowNumber = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares that the column never holds NULL, yet the string property still
		/// accepts null when code sets it.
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
