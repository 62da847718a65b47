/*
 * Has the same three columns, types and mappings as usp_InDanhSachGPLXChild_SelectAllResult, as a
 * separate row type for a different procedure result. No state is shared between instances.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_InDanhSachGPLXChild_SelectResult
	{
		
		private int _ID;
		
		private System.Nullable<int> _IDDanhsach;
		
		private string _MaThisinh;
		
		public usp_InDanhSachGPLXChild_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning a value equal to the stored one, such as 7 over 7, skips the write. No
				// change event is raised either way, so the check has no visible effect.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDanhsach", DbType="Int")]
		public System.Nullable<int> IDDanhsach
		{
			get
			{
				return this._IDDanhsach;
			}
			set
			{
				if ((this._IDDanhsach != value))
				{
					this._IDDanhsach = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaThisinh", DbType="VarChar(12)")]
		public string MaThisinh
		{
			get
			{
				return this._MaThisinh;
			}
			set
			{
				if ((this._MaThisinh != value))
				{
					this._MaThisinh = value;
				}
			}
		}
	}
	
}
#pragma warning restore 1591
