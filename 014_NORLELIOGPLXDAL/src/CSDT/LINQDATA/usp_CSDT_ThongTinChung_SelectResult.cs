/*
 * Holds one row of a stored procedure result for LINQ to SQL. Each ColumnAttribute has no Name, so
 * it binds the result column with the same name as the property to the private field named in
 * Storage, and the mapper writes that field directly without running the setter. The class does
 * nothing beyond carrying these five values to callers.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public partial class usp_CSDT_ThongTinChung_SelectResult
	{
		private string _MaCSDT;
		
		private string _TenCSDT;
		
		/// <summary>
		/// Nullable because the Int column allows NULL, so callers must check HasValue before
		/// reading Value.
		/// </summary>
		private System.Nullable<int> _LuuLuongDT;
		
		private string _MaSo;
		
		private string _TenSo;
		
		public usp_CSDT_ThongTinChung_SelectResult()
		{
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
				// String != compares contents, so assigning equal text leaves the field untouched,
				// and no change notice is raised in either case.
				if ((this._MaCSDT != value))
				{
					this._MaCSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCSDT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenCSDT
		{
			get
			{
				return this._TenCSDT;
			}
			set
			{
				if ((this._TenCSDT != value))
				{
					this._TenCSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongDT", DbType="Int")]
		public System.Nullable<int> LuuLuongDT
		{
			get
			{
				return this._LuuLuongDT;
			}
			set
			{
				if ((this._LuuLuongDT != value))
				{
					this._LuuLuongDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaSo", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaSo
		{
			get
			{
				return this._MaSo;
			}
			set
			{
				if ((this._MaSo != value))
				{
					this._MaSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenSo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenSo
		{
			get
			{
				return this._TenSo;
			}
			set
			{
				if ((this._TenSo != value))
				{
					this._TenSo = value;
				}
			}
		}
	}
}
