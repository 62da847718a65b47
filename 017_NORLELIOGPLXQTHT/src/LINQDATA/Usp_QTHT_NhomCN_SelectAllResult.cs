#pragma warning disable 1591

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	public partial class usp_QTHT_NhomCN_SelectAllResult
	{
		
		private string _IdGroup;
		
		private string _IdFunction;
		
		private string _GhiChu;
		
		public usp_QTHT_NhomCN_SelectAllResult()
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
				// String != compares by value, so assigning an equal string leaves the field as it
				// is. No change notification is raised either way.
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
