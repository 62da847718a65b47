/*
 * Carries a single result row of four columns from a stored procedure call: two required string
 * keys, a nullable integer and an optional Unicode text. Each property is tied by Storage to its
 * private field, which LINQ to SQL writes while materializing rows. Nothing here validates lengths
 * or raises change notifications.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_KeHoachSH_SHV_SelectResult
	{
		private string _MaKHSH;
		
		private string _MaSHV;
		
		/// <summary>
		/// Nullable&lt;int&gt; so that a NULL in the Int column stays distinct from 0.
		/// </summary>
		private System.Nullable<int> _MaChucVuSHV;
		
		private string _NhiemVuSHV;
		
		public usp_KeHoachSH_SHV_SelectResult()
		{
		}
		
		/// <summary>
		/// The VarChar(19) length is only metadata here; the setter accepts a string of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				if ((this._MaKHSH != value))
				{
					this._MaKHSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaSHV", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
		public string MaSHV
		{
			get
			{
				return this._MaSHV;
			}
			set
			{
				if ((this._MaSHV != value))
				{
					this._MaSHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaChucVuSHV", DbType="Int")]
		public System.Nullable<int> MaChucVuSHV
		{
			get
			{
				return this._MaChucVuSHV;
			}
			set
			{
				if ((this._MaChucVuSHV != value))
				{
					this._MaChucVuSHV = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhiemVuSHV", DbType="NVarChar(50)")]
		public string NhiemVuSHV
		{
			get
			{
				return this._NhiemVuSHV;
			}
			set
			{
				if ((this._NhiemVuSHV != value))
				{
					this._NhiemVuSHV = value;
				}
			}
		}
	}
}
