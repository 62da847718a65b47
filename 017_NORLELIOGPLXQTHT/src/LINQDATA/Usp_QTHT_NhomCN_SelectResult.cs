/*
 * Carries one row of a group-to-function result: two required id strings and a nullable note. Rows
 * are materialized by LINQ to SQL, which fills the fields named in each Storage setting directly
 * and bypasses the setters.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	public partial class usp_QTHT_NhomCN_SelectResult
	{
		
		private string _IdGroup;
		
		private string _IdFunction;
		
		private string _GhiChu;
		
		public usp_QTHT_NhomCN_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdGroup", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string IdGroup
		{
			get
			{
				return this._IdGroup;
			}
			set
			{
				if ((this._IdGroup != value))
				{
					this._IdGroup = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdFunction", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string IdFunction
		{
			get
			{
				return this._IdFunction;
			}
			set
			{
				if ((this._IdFunction != value))
				{
					this._IdFunction = value;
				}
			}
		}
		
		/// <summary>
		/// This column has no NOT NULL and leaves CanBeNull at its default, so a missing note
		/// arrives as a null string rather than an empty one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(150)")]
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
	}
}
#pragma warning restore 1591
