/*
 * Holds one row returned by a stored procedure with four columns, two of them required strings.
 * LINQ to SQL creates each instance with the empty public constructor. Because every
 * ColumnAttribute names a private field as its Storage, LINQ to SQL fills those fields directly
 * while reading rows, and the setters run only when code assigns a property.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_KeHoachSH_SHV_SelectAllResult
	{
		private string _MaKHSH;
		
		private string _MaSHV;
		
		/// <summary>
		/// Nullable because its Int column is not NOT NULL, so a database NULL reads as null rather
		/// than zero.
		/// </summary>
		private System.Nullable<int> _MaChucVuSHV;
		
		private string _NhiemVuSHV;
		
		public usp_KeHoachSH_SHV_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string keeps the
				// reference already stored.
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
